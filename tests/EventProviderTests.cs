using System.Collections.Generic;
using VITAMINDECODERLib;
using Xunit;

public class EventProviderTests
{
    private readonly VitaminCtrl control = new VitaminCtrl();

    private readonly List<string> got = new List<string>();

    [Fact]
    public void HandlersReceiveTheArgumentsRaisedForTheirDispId()
    {
        _IVitaminCtrlEvents_EventProvider events = new _IVitaminCtrlEvents_EventProvider(this.control);
        events.OnConnectionOK += (eConnType) => this.got.Add($"ConnectionOK {eConnType}");
        events.OnDIDOAlert += (lChangeFlag, lValue) => this.got.Add($"DIDOAlert {lChangeFlag} {lValue}");

        this.control.Raise(5, EConnectionType.eConnAudio);
        this.control.Raise(8, 3, 1);
        // The expected list has only two entries, so this DispId 2 raise must reach no handler
        // here.
        this.control.Raise(2, EConnectionType.eConnVideo);

        Assert.Equal(new[] { "ConnectionOK eConnAudio", "DIDOAlert 3 1" }, this.got);
    }

    [Fact]
    public void ByRefRepliesReachTheControl()
    {
        _IVitaminCtrlEvents_EventProvider events = new _IVitaminCtrlEvents_EventProvider(this.control);
        events.OnEPTZSend += (ref string TestStr) => TestStr = TestStr + " ack";
        events.OnRequestAVIFileName += (ref object pvTime) => pvTime = $"rec-{pvTime}.avi";

        // Raise returns its args array, so [0] holds what the handler wrote through ref: "pan"
        // becomes "pan ack".
        Assert.Equal("pan ack", this.control.Raise(905, "pan")[0]);
        Assert.Equal("rec-7.avi", this.control.Raise(14, 7)[0]);
    }

    [Fact]
    public void RemovingAHandlerUnadvisesOnlyItsOwnSink()
    {
        _IVitaminCtrlEvents_EventProvider events = new _IVitaminCtrlEvents_EventProvider(this.control);
        _IVitaminCtrlEvents_ClickEventHandler first = (lX, lY) => this.got.Add("first");
        _IVitaminCtrlEvents_ClickEventHandler second = (lX, lY) => this.got.Add("second");
        _IVitaminCtrlEvents_ClickEventHandler never = (lX, lY) => this.got.Add("never");
        events.OnDOChange += (lRet) => this.got.Add("DOChange");
        events.OnClick += first;
        events.OnClick += second;

        // Removing a handler never added must leave both attached; after removing first, only
        // second answers DispId 1.
        events.OnClick -= never;
        events.OnClick -= first;
        this.control.Raise(1, 0, 0);
        this.control.Raise(902, 0);

        Assert.Equal(new[] { "second", "DOChange" }, this.got);
    }
}
