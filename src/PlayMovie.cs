/*
 * Starts the RawImage's movie and the AudioSource together on Start, then loads sceneToLoad after
 * delay seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayMovie : MonoBehaviour
{
    public string sceneToLoad;
    public float delay;

    void Start()
    {
        MovieTexture WorldMap = GetComponent<RawImage>().texture as MovieTexture;

        GetComponent<AudioSource>().Play();
        WorldMap.Play();
        print("Movie has stared");

        // Invoke finds ChangeScene by its name string.
        Invoke("ChangeScene", delay);
    }

    void ChangeScene()
    {
        Application.LoadLevel(sceneToLoad);
    }
}
