using UnityEngine;
using UnityEngine.Audio;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// Manages sound effects, music, and dialogue across the game.
/// 
/// To incorporate this into your game, just place this script in your first scene's GameObject
/// and access it using the static variables.
/// 
/// NOTE: You must call the static functions only after the Awake() function has passed.
///
/// Example call:
/// SoundManager.PlaySfx(clip);
/// </summary>

public class SoundManager : MonoBehaviour {
	public AudioClip[] sounds;
	public AudioClip[] music;
	public AudioMixerGroup introMix;
	public AudioMixerGroup gameMix;
	static SoundManager soundMan;
	AudioSource sfxAudio;
	AudioSource musicAudio;
	AudioSource dialogueAudio;
	AudioSource powerUpFxAudio;
	AudioSource jumpFxAudio;
		
	// INITIALIZATION
	void Awake() {
		// Only the first instance becomes soundMan and creates audio sources; later instances
		// return here without any.
		if ( soundMan != null ) return;
		// If this is the main class, store it in a static variable for easy access 
		soundMan = this;
		
		// Create audio output for sfx channel
		sfxAudio = gameObject.AddComponent <AudioSource>();
		
		// Create audio output for music channel
		musicAudio = gameObject.AddComponent <AudioSource>();
		// Music starts on the intro group; PlayMusic moves it to the game group for GameLoop.
		musicAudio.outputAudioMixerGroup = introMix;
		sfxAudio.playOnAwake = false;
		musicAudio.playOnAwake = false;
		// Only the music channel loops; the other channels play each clip once.
		musicAudio.loop = true;
		musicAudio.volume = 1f;

        // Create audio output for jump FX Sound
        jumpFxAudio = gameObject.AddComponent<AudioSource>();
        jumpFxAudio.playOnAwake = false;

        // Create audio output for powerUpFx channel
        powerUpFxAudio = gameObject.AddComponent <AudioSource>();
		powerUpFxAudio.playOnAwake = false;

		// Create audio output for dialogue channel
		dialogueAudio = gameObject.AddComponent <AudioSource>();
		dialogueAudio.playOnAwake = false;
	}

    private void OnEnable ()
    {
        // Each handler added here is removed in OnDisable, so a disabled manager gets no game
        // events.
        GameManager.OnGamePaused += PauseSound;
        GameManager.OnGameOut += WaitPauseSound;
        GameManager.OnGameResumed += ResumeSoundDelayed;
        GameManager.OnGameMenus += ResumeSound;
	}

    private void OnDisable ()
    {
        GameManager.OnGamePaused -= PauseSound;
        GameManager.OnGameOut -= WaitPauseSound;
        GameManager.OnGameResumed -= ResumeSoundDelayed;
        GameManager.OnGameMenus -= ResumeSound;
	}

	void ResumeSoundDelayed()
	{
		// Invoke finds the method by name, so renaming ResumeSound breaks this without a compile
		// error.
		Invoke("ResumeSound", 4f);
    }

    void ResumeSound()
    {
        powerUpFxAudio.Stop();      // This was added to fix the problem of an instance of a powerUp
        sfxAudio.UnPause();         // audioclip being constantly looped when the user pauses a game that
        musicAudio.UnPause();       // contains a power-up.
        dialogueAudio.UnPause();
    }

    void WaitPauseSound()
    {
        powerUpFxAudio.Stop();                      // Added for same reason described above.
        // The other channels keep playing for 2 seconds after the game-out event before pausing.
        Invoke("PauseSound", 2f);
    }

    void PauseSound()
    {
        // Nothing pauses while the main menu screen is showing.
        if (GameManager.MenuSystem.CurrentScreen != GameManager.instance.GetScreen("mainMenu"))
        {
            powerUpFxAudio.Pause();
            sfxAudio.Pause();
            musicAudio.Pause();
            dialogueAudio.Pause();
        }
    }

    // == STATIC ACCESS FUNCTIONS ==
    public static void SetMusicVolume (float volumeLevel) {
		// Out-of-range input is clamped, e.g. 1.4 becomes 1 and -0.2 becomes 0.
		soundMan.musicAudio.volume = Mathf.Clamp01(volumeLevel);
	}
		
	public static void PlaySfx (string sfxName) {
		// Name-based calls made before a manager exists return quietly.
		if ( soundMan == null ) { return; }
		soundMan.PlaySound(sfxName, soundMan.sounds, soundMan.sfxAudio);	
	}
	public static void PlayDialogue (string dialogueName) {
		if ( soundMan == null ) { return; }
		soundMan.PlaySound(dialogueName, soundMan.sounds, soundMan.dialogueAudio);

	}
	public static void StopDialogue () {
		soundMan.dialogueAudio.Stop();
	}
	public static void PlaySfx (AudioClip clip) {
		soundMan.PlaySound(clip, soundMan.sfxAudio);
	}
	public static void PlayPowerUpFx (AudioClip clip) {
		soundMan.PlaySound(clip, soundMan.powerUpFxAudio);
	}
	public static void PlayJumpFx (AudioClip clip) {
		soundMan.PlaySound(clip, soundMan.jumpFxAudio);
	}
	public static void PlayMusic (string trackName) {
		// If this music track is called, play this music on the game output mixer.

		if ( soundMan == null ) { return; }
		// Only these two names choose a mixer group; any other track keeps the current group.
		if (trackName == "GameLoop")
		{
			soundMan.musicAudio.outputAudioMixerGroup = soundMan.gameMix;
		}
		// If this music track is called, play music on the introMixer and fade it in over 2 seconds.
		else if (trackName == "IntroLoop")
		{
			soundMan.musicAudio.outputAudioMixerGroup = soundMan.introMix;
			soundMan.StartCoroutine(soundMan.FadeMusicIn(2f));
	}
		// Every call restarts the track from the beginning at full volume.
		soundMan.musicAudio.time = 0f;
		soundMan.musicAudio.volume = 1f;
		// If no music clip has this name, the source is not started.
		soundMan.PlaySound(trackName, soundMan.music, soundMan.musicAudio);
	}
	public static void PauseMusic (float fadeTime) {
		// A zero or negative time pauses at once; a positive one fades out first.
		if ( fadeTime > 0f ) {
			soundMan.StartCoroutine(soundMan.FadeMusicOut(fadeTime) );
		} else {
			soundMan.musicAudio.Pause();
		}
	}
	public static void UnpauseMusic () {
	
	soundMan.musicAudio.volume = 1f;
		soundMan.musicAudio.Play();
	}
	
	
	// GENERAL FUNCTIONS
	void PlaySound (string soundName, AudioClip[] pool, AudioSource audioOut) {
		// The first clip whose name matches wins; later duplicates are never played.
		foreach ( AudioClip clip in pool ) {
			if (clip.name == soundName ) {
				PlaySound (clip, audioOut);
				return;
			}
		}
	}
	
	void PlaySound (AudioClip clip, AudioSource audioOut) {
		// Each channel holds one clip, so a new request replaces whatever that channel was
		// playing.
		audioOut.clip = clip;
		audioOut.Play();
	}

	IEnumerator FadeMusicIn (float time) {
		float startVol = musicAudio.volume;
		// Real time keeps the fade moving even when Time.timeScale is zero.
		float startTime = Time.realtimeSinceStartup;
		while ( true ) {
			float t = (Time.realtimeSinceStartup - startTime) / time;
			if ( t < 1f ) {
				// With a time of 2 and 0.5 seconds gone, t is 0.25 and volume is a quarter of
				// startVol.
				musicAudio.volume = t * startVol;
				yield return 0;
			} else {
				break;
			}
		}
	}

	IEnumerator FadeMusicOut (float time) {
		float startVol = musicAudio.volume;
		float startTime = Time.realtimeSinceStartup;
		while ( true ) {
			float t = (Time.realtimeSinceStartup - startTime) / time;
			if ( t < 1f ) {
				// With a time of 4 and 1 second gone, volume is 0.75 of startVol.
				musicAudio.volume = (1f-t) * startVol;
				yield return 0;
			} else {
				break;
			}
		}
		// The volume stays at its last faded value; UnpauseMusic sets it back to 1.
		musicAudio.Pause();
	}
}
