using UnityEngine;

/// <summary>Plays the game's sound effects, by sound id, through the engine's audio.</summary>
public class SoundManager
{
    AudioSource m_Source;

    public void PlaySoundEffect(int soundId, float volume = 1.0f)
    {
        if (m_Source == null) m_Source = new GameObject("SoundEffect").AddComponent<AudioSource>();
        m_Source.PlayOneShot(Resources.Load<AudioClip>("Sound/" + soundId), volume);
    }
}
