using UnityEngine;

public class LoadIntro : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // The scene must be listed in the build settings under this exact name, or loading fails.
        Application.LoadLevel("intro_level");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnDestroy()
    {

    }
}
