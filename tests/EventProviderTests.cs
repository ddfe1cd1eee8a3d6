using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using LansaLio;
using LansaLio.Stubs;
using Xunit;

public class EventProviderTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test starts with its own component and an
    /// empty calls list.
    /// </summary>
    private readonly AxisMediaControlStandIn component = new AxisMediaControlStandIn();
    private readonly List<string> calls = new List<string>();

    // As the runtime does when a caller adds a handler: the provider named on the events interface, over the component.
    private _IAxisMediaControlEvents_Event Events()
    {
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IAxisMediaControlEvents_Event), typeof(ComEventInterfaceAttribute));
        return (_IAxisMediaControlEvents_Event)Activator.CreateInstance(attribute.EventProvider, component);
    }

    [Fact]
    public void HandlersGetTheComponentsArgumentsOfTheirOwnEventOnly()
    {
        var events = Events();
        events.OnStatusChange += (newStatus, oldStatus) => calls.Add("status " + newStatus + " " + oldStatus);
        events.OnError += (code, text) => calls.Add("error " + code + " " + text);
        events.OnMouseDown += (button, shift, x, y) => calls.Add("down " + button + " " + shift + " " + x + " " + y);
        events.OnNewImage += () => calls.Add("image");

        component.Raise(sink => sink.OnStatusChange(2, 1));
        component.Raise(sink => sink.OnError(7, "lost"));
        component.Raise(sink => sink.OnMouseDown(1, 4, 30, 40));
        component.Raise(sink => sink.OnNewImage());
        // There is no OnMouseUp handler, so this call must leave calls unchanged.
        component.Raise(sink => sink.OnMouseUp(1, 4, 30, 40));

        Assert.Equal(new[] { "status 2 1", "error 7 lost", "down 1 4 30 40", "image" }, calls);
    }

    [Fact]
    public void RemovingAHandlerUnadvisesOneOfItsSinksOnly()
    {
        var events = Events();
        // Removing a handler before any has been added must not throw and must not affect the
        // handlers added later.
        events.OnJoyUp -= button => calls.Add("never added");
        _IAxisMediaControlEvents_OnClickEventHandler first = (x, y) => calls.Add("first");
        _IAxisMediaControlEvents_OnClickEventHandler second = (x, y) => calls.Add("second");
        events.OnClick += first;
        events.OnClick += second;
        // The same delegate added twice runs twice per event, after first, as the expected list
        // shows.
        events.OnClick += second;

        // A new lambda is a different delegate from any that was added, so this removal matches
        // nothing.
        events.OnClick -= (x, y) => calls.Add("never added");
        component.Raise(sink => sink.OnClick(0, 0));
        Assert.Equal(new[] { "first", "second", "second" }, calls);

        calls.Clear();
        events.OnClick -= first;
        // Removing second once takes away only one of its two registrations, which leaves one
        // "second".
        events.OnClick -= second;
        component.Raise(sink => sink.OnClick(0, 0));
        Assert.Equal(new[] { "second" }, calls);
    }
}
