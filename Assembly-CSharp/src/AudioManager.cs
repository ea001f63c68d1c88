using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the background music (one track at a time) and the sounds (each on a source of its own)
/// from ArtResources/Audio/. A sound with an AudioOption fades in, stays, fades out and stops as
/// the option says; without one it plays once at full volume.
/// </summary>
public class AudioManager : MonoBehaviour
{
	private const string AUDIO_PATH = "ArtResources/Audio/";

	private class Playing
	{
		public AudioSource source;
		public AudioOption option;
		public float elapsed;
	}

	private static AudioManager _instance;

	public static AudioManager Instance
	{
		get
		{
			if (_instance == null)
			{
				GameObject go = new GameObject("AudioManager");
				DontDestroyOnLoad(go);
				_instance = go.AddComponent<AudioManager>();
				_instance.Setup();
			}
			return _instance;
		}
	}

	private AudioSource _music;
	private Playing _musicPlaying;
	private List<Playing> _sounds = new List<Playing>();

	/// <summary>
	/// Makes the music source once.
	/// </summary>
	public void Setup()
	{
		if (_music == null)
		{
			_music = gameObject.AddComponent<AudioSource>();
			_music.loop = true;
		}
	}

	/// <summary>
	/// The track that plays already goes on without a restart.
	/// </summary>
	public bool PlayMusic(string path, AudioOption option = null)
	{
		AudioClip clip = LoadClip(path);
		if (clip == null)
		{
			return false;
		}
		if (_music.clip == clip && _music.isPlaying)
		{
			return true;
		}
		_music.clip = clip;
		_music.loop = option == null || option.isLoop;
		_music.volume = option != null && option.fadeInTime > 0 ? 0f : 1f;
		_music.Play();
		_musicPlaying = new Playing { source = _music, option = option };
		return true;
	}

	public void StopMusic()
	{
		_music.Stop();
		_music.clip = null;
		_musicPlaying = null;
	}

	public void PlaySound(string path, AudioOption option = null)
	{
		AudioClip clip = LoadClip(path);
		if (clip == null)
		{
			return;
		}
		AudioSource source = gameObject.AddComponent<AudioSource>();
		source.clip = clip;
		source.loop = option != null && option.isLoop;
		source.volume = option != null && option.fadeInTime > 0 ? 0f : 1f;
		source.Play();
		_sounds.Add(new Playing { source = source, option = option });
	}

	/// <summary>
	/// The sound of an effect, when it has one.
	/// </summary>
	public void PlayEffectSound(string effectName)
	{
		PlaySound("sound_effect/" + effectName);
	}

	/// <summary>
	/// The sound of a model's action, when it has one.
	/// </summary>
	public void PlayAnimationSound(string modelName, string actionName)
	{
		PlaySound("sound_character/" + modelName + "_" + actionName);
	}

	public void StopAllLoopSound()
	{
		foreach (Playing playing in _sounds)
		{
			if (playing.source.loop)
			{
				playing.source.Stop();
			}
		}
	}

	public void StopAll()
	{
		StopMusic();
		foreach (Playing playing in _sounds)
		{
			playing.source.Stop();
		}
	}

	private AudioClip LoadClip(string path)
	{
		return string.IsNullOrEmpty(path) ? null : ResourceLoader.Load(AUDIO_PATH + path, "mp3") as AudioClip;
	}

	void Update()
	{
		if (_musicPlaying != null && !Advance(_musicPlaying))
		{
			StopMusic();
		}
		for (int i = _sounds.Count - 1; i >= 0; i--)
		{
			if (!Advance(_sounds[i]))
			{
				_sounds[i].source.Stop();
				Destroy(_sounds[i].source);
				_sounds.RemoveAt(i);
			}
		}
	}

	/// <summary>
	/// Sets the volume for the time played; false once the sound is over (stopped, or played to
	/// the end of its clip or of its option's time).
	/// </summary>
	private bool Advance(Playing playing)
	{
		AudioSource source = playing.source;
		playing.elapsed += Time.deltaTime;
		if (!source.isPlaying || (!source.loop && playing.elapsed >= source.clip.length))
		{
			return false;
		}
		AudioOption option = playing.option;
		if (option == null)
		{
			return true;
		}
		float volume = 1f;
		if (option.fadeInTime > 0 && playing.elapsed < option.fadeInTime)
		{
			volume = playing.elapsed / option.fadeInTime;
		}
		if (option.stayTime > 0)
		{
			float fadeOutStart = option.fadeInTime + option.stayTime;
			if (playing.elapsed >= fadeOutStart + option.fadeOutTime)
			{
				return false;
			}
			if (playing.elapsed > fadeOutStart && option.fadeOutTime > 0)
			{
				volume = 1f - (playing.elapsed - fadeOutStart) / option.fadeOutTime;
			}
		}
		playing.source.volume = volume;
		return true;
	}
}
