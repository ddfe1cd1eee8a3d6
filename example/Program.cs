using System;
using System.Runtime.InteropServices;
using AxLansaLio;
using LansaLio;
using LansaLio.Stubs;

#pragma warning disable 618 // the component's connection point is an obsolete UCOM interface
public static class Program
{
    public static void Main()
    {
        // 1. The component; here its stand-in, which Mono can host.
        var component = new AxisMediaControlStandIn();

        // 2. Its events as the runtime gives them: the provider that the events interface names, over the component.
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IAxisMediaControlEvents_Event), typeof(ComEventInterfaceAttribute));
        var events = (_IAxisMediaControlEvents_Event)Activator.CreateInstance(attribute.EventProvider, component);
        LansaLio._IAxisMediaControlEvents_OnStatusChangeEventHandler onStatusChange = (newStatus, oldStatus) => Console.WriteLine("interop: status " + oldStatus + " -> " + newStatus);
        events.OnStatusChange += onStatusChange;
        events.OnClick += (x, y) => Console.WriteLine("interop: click at " + x + "," + y);
        events.OnError += (code, text) => Console.WriteLine("interop: error " + code + " " + text);

        // 3. The form control, with its multicaster advised on the component as ConnectionPointCookie does on Windows.
        var control = new AxAxisMediaControl();
        control.OnStatusChange += (sender, e) => Console.WriteLine("control: status " + e.theOldStatus + " -> " + e.theNewStatus);
        control.OnClick += (sender, e) => Console.WriteLine("control: click at " + e.x + "," + e.y);
        control.OnError += (sender, e) => Console.WriteLine("control: error " + e.theErrorCode + " " + e.theErrorInfo);
        Guid iid = typeof(_IAxisMediaControlEvents).GUID;
        UCOMIConnectionPoint connectionPoint;
        component.FindConnectionPoint(ref iid, out connectionPoint);
        int cookie;
        connectionPoint.Advise(new AxAxisMediaControlEventMulticaster(control), out cookie);

        // 4. The component's events, then again without the interop status handler.
        Action raise = () =>
        {
            component.Raise(sink => sink.OnStatusChange(2, 1));
            component.Raise(sink => sink.OnClick(120, 80));
            component.Raise(sink => sink.OnError(5, "stream lost"));
        };
        raise();
        events.OnStatusChange -= onStatusChange;
        Console.WriteLine("(interop status handler removed)");
        raise();
    }
}
