// Plays the caller's part on the stand-in control from stubs/: adds handlers, has the control
// raise their events, and removes a handler again.
using System;
using VITAMINDECODERLib;

VitaminCtrl control = new VitaminCtrl();
_IVitaminCtrlEvents_EventProvider events = new _IVitaminCtrlEvents_EventProvider(control);

events.OnConnectionOK += (EConnectionType eConnType) => Console.WriteLine($"OnConnectionOK received {eConnType}");
_IVitaminCtrlEvents_ClickEventHandler click = (int lX, int lY) => Console.WriteLine($"OnClick received ({lX}, {lY})");
events.OnClick += click;
events.OnRequestAVIFileName += (ref object pvTime) =>
{
    Console.WriteLine($"OnRequestAVIFileName received {pvTime}");
    pvTime = $"record-{pvTime:yyyyMMdd-HHmmss}.avi";
};

control.Raise(5, EConnectionType.eConnVideo);
control.Raise(1, 320, 240);
object[] reply = control.Raise(14, new DateTime(2026, 12, 13, 19, 50, 0));
Console.WriteLine($"The control got back {reply[0]}");

events.OnClick -= click;
Console.WriteLine("Click handler removed; OnClick raised again:");
control.Raise(1, 10, 20);
