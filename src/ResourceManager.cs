using UnityEngine;
using UnityEngine.UI;

public class ResourceManager : MonoBehaviour {

    public Slider gasBarSlider;
    public Slider healthBarSlider;
    public Slider hungerBarSlider;

	// Use this for initialization
	void Start () {
    }
	
	// Update is called once per frame
	void Update () {

        // Per frame, not scaled by deltaTime, so 1000 frames empty a full bar.
        hungerBarSlider.value -= 0.001f;
        
		
	}

	public void AddFood () {
		hungerBarSlider.value += 0.25f;
	}
}
