/*
 * Plays background music as an endless shuffle: Play picks a random clip, then uses Invoke to call
 * itself again when that clip ends. It registers itself globally and survives scene loads. The
 * string overload plays one named resource clip and can hand back to the shuffle afterwards. Stop
 * cancels the pending next track.
 */
using UnityEngine;
using System;

public class BGMPlayer : MonoBehaviour {
    public AudioClip[] BGM;
    public AudioSource audioSource;
    public float volume_cache;
    int prevRandNum = 2;

	public BGMPlayer()
    {
    
	}

    public void Awake()
    {
        Globals.bgm_player = this;
        DontDestroyOnLoad(this);
        volume_cache = audioSource.volume;
    }

    public void Play()
    {
        if (BGM.Length == 0)
        {
            Debug.Log("no any bgms");
            return;
        }
        // Cancelling first keeps only one next-track Invoke pending. Looping is turned off because
        // the next track is chained by Invoke.
        CancelInvoke();
        audioSource.Stop();
        audioSource.loop = false;
        UnityEngine.Random.InitState((int)DateTime.Now.Ticks);
        AudioClip tmp;
        do
        {
            int rand_num = Globals.GetNoRepeatRandomNumber(ref prevRandNum, BGM.Length);
            tmp = BGM[rand_num];
        }
        while (BGM.Length > 1 && tmp == Globals.previous_safehouse_bgm);
        Globals.previous_safehouse_bgm = tmp;
        audioSource.clip = tmp;
        audioSource.Play();
        Invoke("Play", tmp.length);
    }

    public void Play(string audio_file, bool loop, bool begin_battle_bgm_loop = false){
        CancelInvoke();
        audioSource.clip = Resources.Load<AudioClip>(audio_file);
        audioSource.Play();
        audioSource.loop = loop;

        // After the one-off clip ends, the parameterless Play resumes the shuffle.
        if(begin_battle_bgm_loop){
            Invoke("Play", audioSource.clip.length);
        }

    }

    public void Stop()
    {
        
        CancelInvoke();
        audioSource.Stop();
    }
}
