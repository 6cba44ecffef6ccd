/*
 * The game's sound player, kept across scenes: one-shot effects from LstSounds on the Music
 * source ([0] button, [1] coins, [2] drink, [3] meat, [4] tomato, [5] sauce, [6] recycle bin),
 * and the mixer whose "MusicVol" the level end turns down.
 */
using UnityEngine;
using UnityEngine.Audio;

public class AudioManage : MonoBehaviour
{
    public static AudioManage instance;

    public AudioSource Music;
    public AudioClip[] LstSounds;
    public AudioMixer ManageSound;

    void Awake()
    {
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
            return;
        }
        instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void PlayButtonClick()
    {
        Music.PlayOneShot(LstSounds[0]);
    }

    public void PlayGetCoins()
    {
        Music.PlayOneShot(LstSounds[1]);
    }

    public void PlayClickDrink()
    {
        Music.PlayOneShot(LstSounds[2]);
    }

    public void PlayAddMeat()
    {
        Music.PlayOneShot(LstSounds[3]);
    }

    public void PlayAddTomato()
    {
        Music.PlayOneShot(LstSounds[4]);
    }

    public void PlayAddSauce()
    {
        Music.PlayOneShot(LstSounds[5]);
    }
}
