using UnityEngine;

public class Clock : MonoBehaviour
{
    private float currentTime;   

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        currentTime += Time.deltaTime;
    }

    void OnGUI()
    {
        // The cast truncates, so 2.9 seconds shows as 2.
        GUI.Label(new Rect(50, 50, 200, 100), "Time Score: " + (int)currentTime);
    }
}
