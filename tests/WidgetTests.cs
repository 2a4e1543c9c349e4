using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>The shell's widgets that the windows hold: the countdown clock and the row of seven tiles.</summary>
public class WidgetTests : GameTest
{
    [Fact]
    public void ACountdownRunsDownToZeroThenEndsSilenced()
    {
        var countdown = new GameObject("countdown", typeof(Countdown), typeof(AudioSource)).GetComponent<Countdown>();
        countdown.timerField = new GameObject("timer", typeof(Text)).GetComponent<Text>();
        countdown.audioSource = countdown.GetComponent<AudioSource>();
        countdown.SetTimer(61);
        Assert.Equal("01:01:00:00", countdown.timerField.text);

        // Its window steps it once a frame.
        int frames = 0;
        while (countdown.timer != Vector3.zero && frames < 10000)
        {
            Engine.Step();
            countdown.decrement();
            frames++;
            if (frames == 30) Assert.Equal("01:00", countdown.timerField.text.Substring(0, 5));
            if (frames == 100) Assert.Equal("00:59", countdown.timerField.text.Substring(0, 5));
        }
        Assert.InRange(frames * Engine.StepSeconds, 61f, 63f);
        Assert.Equal("00:00:00:00", countdown.timerField.text);
        Assert.True(countdown.audioSource.mute);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void TheTilesFillAndEmptyAllTogetherOrOneByOne()
    {
        var tiles = new GameObject("tiles", typeof(CarreauxSept)).GetComponent<CarreauxSept>();
        for (int i = 0; i < 7; i++) tiles.listeAnimsCarreaux.Add(new GameObject("tile" + i, typeof(Animator)).GetComponent<Animator>());

        tiles.Complete(true);
        Assert.All(tiles.listeAnimsCarreaux, a => Assert.True(a.GetCurrentAnimatorStateInfo(0).IsName("CarreauComplete")));
        tiles.RazCarreau(2);
        Assert.True(tiles.listeAnimsCarreaux[2].GetCurrentAnimatorStateInfo(0).IsName("CarreauVoid"));
        Assert.True(tiles.listeAnimsCarreaux[3].GetCurrentAnimatorStateInfo(0).IsName("CarreauComplete"));
        tiles.Raz(false);
        Assert.All(tiles.listeAnimsCarreaux, a => Assert.True(a.GetCurrentAnimatorStateInfo(0).IsName("CarreauVoid")));
    }
}
