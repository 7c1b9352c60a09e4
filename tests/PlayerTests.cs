/*
 * xUnit builds a new Player for each test, and each test checks the state report that Do returns
 * after scripted commands.
 */
using Xunit;

public class PlayerTests {
    private Player _player = new();

    [Fact]
    public void FacingSetsScaleSign() {
        Assert.Contains("x -1,", _player.Do("left"));
        Assert.Contains("x 1,", _player.Do("right"));
    }

    [Fact]
    public void SecondChanceHoldsAtOneOnce() {
        Assert.Contains("hp 1,", _player.Do("hp 0.5"));
        Assert.Contains("hp 0,", _player.Do("hp 0"));
    }

    [Fact]
    public void NewIframeRestartsTime() {
        _player.Do("iframe 0.5");
        _player.Do("wait 0.4");
        // Restarting at 0.4 s means 0.4 s later the player is still unhittable, and at 0.6 s it is
        // hittable again.
        _player.Do("iframe 0.5");
        Assert.EndsWith("False", _player.Do("wait 0.4"));
        Assert.EndsWith("True", _player.Do("wait 0.2"));
    }
}
