/*
 * Loads the Effects scene to check the loading spinner, whose fill loops and which hides itself
 * after a time, and the click effect spawned where a tap lands, which is removed when it finishes
 * and keeps running while the game's time scale is zero.
 */
using Example;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EffectsTests : EngineTest
{
    [Fact]
    public void SpinnerFillLoopsEvery2sAndHidesAfter7s()
    {
        Scenes.Load("Effects");
        GameObject spinner = Kit.Find("Canvas/LoadingIAP");
        Image bar = Kit.Find("Canvas/LoadingIAP/LoadBar").GetComponent<Image>();
        EngineLoop.Run(1f);
        // With a 2 s loop, the fill is 0.5 at 1 s and about 0.25 at 2.5 s; the spinner is still
        // shown at 6.9 s and hidden by 7.1 s.
        Assert.Equal(0.5f, bar.fillAmount, 2);
        EngineLoop.Run(1.5f);
        Assert.InRange(bar.fillAmount, 0.1f, 0.3f);
        EngineLoop.Run(4.4f);
        Assert.True(spinner.activeSelf);
        EngineLoop.Run(0.2f);
        Assert.False(spinner.activeSelf);
    }

    [Fact]
    public void TapSpawnsEffectAtTapPointThatGoesWhenFinished()
    {
        Scenes.Load("Effects");
        Program.Tap("Canvas/Shop/BuyButton");
        GameObject effect = Kit.Find("ClickEffect/ClickParticles(Clone)");
        // The effect is placed at the tapped button's position.
        Assert.Equal(new Vector3(540, 360, 0), effect.transform.position);
        Assert.True(effect.GetComponent<ParticleSystem>().isPlaying);
        EngineLoop.Run(EffectsScene.EffectSeconds + 0.1f);
        // Unity's bool conversion is false once the object has been destroyed.
        Assert.False(effect);
    }

    [Fact]
    public void EffectPlaysWhileTheGameIsPaused()
    {
        Scenes.Load("Effects");
        VVClickEffect spawner = Kit.Find("ClickEffect").GetComponent<VVClickEffect>();
        Assert.True(spawner.IsConfigOK());
        Time.timeScale = 0;
        Program.Tap("Canvas/Shop/BuyButton");
        GameObject effect = Kit.Find("ClickEffect/ClickParticles(Clone)");
        EngineLoop.Run(0.5f);
        // With timeScale at 0 the particle time still advances by about 0.5 s, so the effect runs
        // on unscaled time.
        Assert.InRange(effect.GetComponent<ParticleSystem>().time, 0.4f, 0.6f);
        EngineLoop.Run(EffectsScene.EffectSeconds);
        Assert.False(effect);
        // Replacing the effect prefab with the one made by Kit.Prefab turns IsConfigOK false.
        spawner.clickEffectPrefab = Kit.Prefab("Unhidden", typeof(ParticleSystem));
        Assert.False(spawner.IsConfigOK());
    }
}
