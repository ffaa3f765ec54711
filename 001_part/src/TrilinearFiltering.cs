using UnityEngine;

public class TrilinearFiltering : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Assigning through renderer.material gives this object its own material instance. The
        // texture itself is shared, so its filter mode changes for every user of that texture. It
        // needs a renderer with a main texture.
        renderer.material.mainTexture.filterMode = FilterMode.Trilinear;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
