/*
 * Drives the sound manager through a running scene and checks which of its five channels play,
 * pause, fade and resume. The constructor binds the channels, advances the scene briefly and
 * starts one sound on each, so every test begins with all of them playing. The tests then call the
 * static SoundManager methods and the game manager's pause, resume, menu and game-out calls,
 * advancing time with Run to check delayed effects.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SoundTests : Host
{
    readonly AudioSource sfx, music, jump, powerUp, dialogue;

    public SoundTests()
    {
        // Channels are bound by their position in the GetComponents result, so the sound manager
        // must keep its five AudioSources in exactly this order or each assertion reads the wrong
        // channel.
        AudioSource[] channels = scene.soundManager.GetComponents<AudioSource>();
        (sfx, music, jump, powerUp, dialogue) = (channels[0], channels[1], channels[2], channels[3], channels[4]);
        // The scene advances 0.1 seconds before any sound is requested.
        Run(0.1f);
        SoundManager.PlaySfx("Jump");
        SoundManager.PlayDialogue("Welcome");
        SoundManager.PlayMusic("GameLoop");
        SoundManager.PlayPowerUpFx(scene.soundManager.sounds[0]);
        SoundManager.PlayJumpFx(scene.soundManager.sounds[1]);
    }

    [Fact]
    public void SoundPlaysOnItsChannelsAndPausesAndResumesWithTheGame()
    {
        Assert.Equal(new[] { "Jump", "GameLoop", "Jump", "Coin", "Welcome" }, new[] { sfx, music, jump, powerUp, dialogue }.Select(c => c.clip.name));
        Assert.All(new[] { sfx, music, jump, powerUp, dialogue }, channel => Assert.True(channel.isPlaying));
        Assert.Same(scene.soundManager.gameMix, music.outputAudioMixerGroup);
        Assert.True(music.loop);
        scene.gameManager.PauseGame();
        // The jump channel is left out, so nothing is asserted about whether pausing stops it.
        Assert.All(new[] { sfx, music, powerUp, dialogue }, channel => Assert.False(channel.isPlaying));
        scene.gameManager.ResumeGame();
        // Music is still silent 3.9 seconds after resuming but plays by 4.1, so it returns only
        // after a delay of about four seconds.
        Run(3.9f);
        Assert.False(music.isPlaying);
        Run(0.2f);
        Assert.All(new[] { sfx, music, dialogue }, channel => Assert.True(channel.isPlaying));
        Assert.False(powerUp.isPlaying);
    }

    [Fact]
    public void NothingPausesOnTheMainMenuAndGameOutPausesTwoSecondsLater()
    {
        scene.gameManager.ShowMenus();
        scene.gameManager.PauseGame();
        // While the menus are shown, pausing leaves the music playing.
        Assert.True(music.isPlaying);
        scene.gameManager.ResumeGame();
        GameManager.MenuSystem.ShowScreen(scene.shopMenu);
        scene.gameManager.GameOut();
        // GameOut stops the power-up channel at once, while music keeps playing until between 1.9
        // and 2.1 seconds later.
        Assert.False(powerUp.isPlaying);
        Run(1.9f);
        Assert.True(music.isPlaying);
        Run(0.2f);
        Assert.All(new[] { sfx, music, dialogue }, channel => Assert.False(channel.isPlaying));
    }

    [Fact]
    public void UnknownNamesPlayNothingVolumeIsClampedAndMusicFades()
    {
        // Unknown names leave the previous clips on the sfx and music channels.
        SoundManager.PlaySfx("Missing");
        SoundManager.PlayMusic("Missing");
        Assert.Equal("Jump", sfx.clip.name);
        Assert.Equal("GameLoop", music.clip.name);
        SoundManager.PlayMusic("IntroLoop");
        Assert.Same(scene.soundManager.introMix, music.outputAudioMixerGroup);
        Run(1);
        // One second in, the volume is near 0.5, so new music fades in rather than starting at
        // full volume.
        Assert.Equal(0.5f, music.volume, 2);
        Run(1.1f);
        // This fade-out lasts 2 seconds: at 1 second the volume is about 0.5 and music still
        // plays, and after 2.1 seconds it has stopped.
        SoundManager.PauseMusic(2);
        Run(1);
        Assert.Equal(0.5f, music.volume, 1);
        Assert.True(music.isPlaying);
        Run(1.1f);
        Assert.False(music.isPlaying);
        SoundManager.UnpauseMusic();
        Assert.True(music.isPlaying);
        // Unpausing brings the volume back to 1.
        Assert.Equal(1, music.volume);
        SoundManager.StopDialogue();
        Assert.False(dialogue.isPlaying);
        // Volumes are clamped: 1.4 becomes 1 and -0.2 becomes 0.
        SoundManager.SetMusicVolume(1.4f);
        Assert.Equal(1, music.volume);
        SoundManager.SetMusicVolume(-0.2f);
        Assert.Equal(0, music.volume);
    }
}
