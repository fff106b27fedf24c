/*
 * Wraps the two scene audio sources, one for music and one for sound effects, and keeps Player's
 * stored volumes in step with them. Init looks up the sources on every call but loads the clip
 * table only once.
 */
using UnityEngine;
using System.Collections.Generic;

public class Audio
{
    private static bool mInit = false;

    public static AudioSource mMusic = null;
    public static AudioSource mSound = null;
    public static List<AudioClip> mSounds = new List<AudioClip>();

    private static float muteVolume = 0f;

    public static void Init()
    {
        // The sources are found again on every call, while the clip list below is filled only on
        // the first.
        mSound = GameObject.Find("/Sound").GetComponent<AudioSource>();
        mMusic = GameObject.Find("/Music").GetComponent<AudioSource>();

        if (mInit) return;
        mInit = true;

        // Loads 11 clips, indexed by the integer value of SoundType; Play and PlayOneTime index by
        // that same value.
        for (int i = 0; i < 11; i++)
            mSounds.Add(Content.GetAudio((SoundType)i));
    }
    public static void SetMusicVolume(float volume)
    {
        Audio.mMusic.volume = volume;
        Player.mMusic = volume;
    }

    public static void SetSoundVolume(float volume)
    {
        Player.mSound = volume;
        Audio.mSound.volume = volume;
    }

    public static void Mute()
    {
        // Remembers the current music volume so UnMute can restore it; muting twice stores 0.
        muteVolume = Audio.mMusic.volume;
        Player.mMusic = 0f;
        Audio.mMusic.volume = 0f;
    }

    public static void UnMute()
    {
        Player.mMusic = muteVolume;
        Audio.mMusic.volume = muteVolume;
    }

    public static void PlayOneTime(SoundType type)
    {
        mSound.PlayOneShot(mSounds[(int)type]);
    }

    /// <summary>
    /// Unlike PlayOneTime, nothing starts while the sound source is already playing, so effects do
    /// not overlap.
    /// </summary>
    public static void Play(SoundType type)
    {
        if (!mSound.isPlaying)
            mSound.PlayOneShot(mSounds[(int)type]);
    }
}
