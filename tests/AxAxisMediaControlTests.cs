/*
 * Checks that a multicaster built over a control raises the control's matching event for each
 * component event, with the control as sender and the arguments in order.
 */
using System.Collections.Generic;
using AxLansaLio;
using Xunit;

public class AxAxisMediaControlTests
{
    private static void CallEveryEvent(AxAxisMediaControlEventMulticaster multicaster)
    {
        // Calls all ten event methods, so the events that have no handler are exercised too.
        multicaster.OnStatusChange(2, 1);
        multicaster.OnClick(3, 4);
        multicaster.OnError(7, "lost");
        multicaster.OnMouseMove(1, 4, 30, 40);
        multicaster.OnNewImage();
        multicaster.OnMouseDown(1, 4, 30, 40);
        multicaster.OnMouseUp(1, 4, 30, 40);
        multicaster.OnDoubleClick(1, 4, 30, 40);
        multicaster.OnJoyDown(1);
        multicaster.OnJoyUp(1);
    }

    [Fact]
    public void MulticasterRaisesTheControlsEventsWithTheControlAsSender()
    {
        using (var control = new AxAxisMediaControl())
        {
            // As CreateSink makes it.
            var multicaster = new AxAxisMediaControlEventMulticaster(control);
            // Runs before any handler is attached, so it passes only if every raise tolerates an
            // empty event.
            CallEveryEvent(multicaster);

            var calls = new List<string>();
            control.OnStatusChange += (sender, e) => calls.Add((sender == control) + " status " + e.theNewStatus + " " + e.theOldStatus);
            control.OnClick += (sender, e) => calls.Add((sender == control) + " click " + e.x + " " + e.y);
            control.OnError += (sender, e) => calls.Add((sender == control) + " error " + e.theErrorCode + " " + e.theErrorInfo);
            control.OnMouseMove += (sender, e) => calls.Add((sender == control) + " move " + e.nButton + " " + e.nShiftState + " " + e.fX + " " + e.fY);
            control.OnNewImage += (sender, e) => calls.Add((sender == control) + " image");
            // Only five events have handlers, so the mouse down, mouse up, double click and
            // joystick calls must add nothing.
            CallEveryEvent(multicaster);

            // OnStatusChange(2, 1) yields "status 2 1", which shows the first argument lands in
            // theNewStatus and the second in theOldStatus.
            Assert.Equal(new[] { "True status 2 1", "True click 3 4", "True error 7 lost", "True move 1 4 30 40", "True image" }, calls);
        }
    }
}
