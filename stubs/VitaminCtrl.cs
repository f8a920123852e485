// Stand-in for the camera-decoder ActiveX control, which is Windows COM and can't run here. It is
// not the control: it offers the one connection point the library asks for, and raises events the
// way the control's IDispatch::Invoke does, by DispId, on every advised sink.
namespace VITAMINDECODERLib
{
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class VitaminCtrl : IConnectionPointContainer, IConnectionPoint
    {
        private readonly System.Collections.Generic.Dictionary<int, object> sinks = new System.Collections.Generic.Dictionary<int, object>();

        private int lastCookie;

        public void FindConnectionPoint(ref System.Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = this;
        }

        /// <summary>Keeps the sink under a new cookie, from 1 up; 0 means not advised.</summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        /// <summary>
        /// Calls the _IVitaminCtrlEvents method that carries dispId on every advised sink with args,
        /// and returns args, which then hold what the sinks wrote into by-ref arguments.
        /// </summary>
        public object[] Raise(int dispId, params object[] args)
        {
            MethodInfo method = typeof(_IVitaminCtrlEvents).GetMethods().Single((m) => m.GetCustomAttribute<DispIdAttribute>().Value == dispId);
            foreach (object sink in this.sinks.Values.ToList())
            {
                method.Invoke(sink, args);
            }
            return args;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new System.NotImplementedException();
        }

        public void GetConnectionInterface(out System.Guid pIID)
        {
            throw new System.NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new System.NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new System.NotImplementedException();
        }
    }
}
