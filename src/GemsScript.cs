/*
 * Gem pickup driven by collisions: landing on ground plays a fall sound and schedules removal
 * after 1.2–5 seconds, while first player contact awards GemValue via AddGems, plays a random
 * clip, spawns an effect, hides the gem, and destroys it two seconds later.
 */
using System;
using UnityEngine;

public class GemsScript : MonoBehaviour {
    
    public int GemValue;
    public GameObject FalledAudio;
    public GameObject PresoEffect;
    public AudioClip[] GemSounds;

    /// <summary>
    /// Set on the first player contact so later contacts cannot award gems again.
    /// </summary>
    private bool collected;

    void OnCollisionEnter (Collision col) {
        if (col.gameObject.tag == "Ground") {
            FalledAudio.audio.Play();
            Invoke ("CustomDestroy", UnityEngine.Random.Range(1.2f, 5f));
        }
        
        if (col.gameObject.tag == "Player" && !collected) {
            collected = true;
            col.gameObject.SendMessage ("AddGems", GemValue, SendMessageOptions.DontRequireReceiver);
            audio.clip = GemSounds[UnityEngine.Random.Range(0, GemSounds.Length)];
            audio.Play();
            Instantiate (PresoEffect, transform.position, Quaternion.identity);
            GetComponent<Renderer>().enabled = false;
            GetComponent<Collider>().isTrigger = true;
            Invoke ("DestroyObject", 2);
        }
    }

    void CustomDestroy () {
        // A collected gem already has its own two-second destroy scheduled.
        if (!collected) {
            DestroyObject();
        }
    }
    
    void DestroyObject () {
        Destroy (gameObject);
    }
}
