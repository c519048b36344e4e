/*
 * Drives CameraLook through Program's frame helper, which writes the static Input and Time stubs.
 */
using UnityEngine;
using Xunit;

public class CameraLookTests {
    [Theory]
    [InlineData(370, -60, 60, 10)]
    [InlineData(800, -1000, 1000, 440)]
    public void ClampAngleShiftsOnceThenClamps(float angle, float min, float max, float expected) {
        // Expects one 360 subtraction: 800 gives 440, not 80.
        Assert.Equal(expected, CameraLook.ClampAngle(angle, min, max));
    }

    [Fact]
    public void LookTurnsByInputAndStopsAtRanges() {
        var look = new CameraLook();
        Assert.Equal(new Vector3(10, 5, 0), Program.Frame(look, "2 4 0 0.5"));
        // Angles carry over from the first frame; this one expects the 60 and -45 limits.
        Assert.Equal(new Vector3(60, -45, 0), Program.Frame(look, "-100 100 0 1"));
    }

    [Fact]
    public void CursorLocksAtStartAndAgainOnFire1() {
        var look = new CameraLook();
        Program.Send(look, typeof(CameraLook), "Start");
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
        Cursor.lockState = CursorLockMode.None;
        Program.Frame(look, "0 0 0 1");
        // Without Fire1 the lock stays released; Fire1 at 1 relocks it below.
        Assert.Equal(CursorLockMode.None, Cursor.lockState);
        Program.Frame(look, "0 0 1 1");
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
    }
}
