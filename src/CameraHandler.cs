/*
 * Keeps the camera 65 units above the followed transform, repositioning it every frame.
 */
using UnityEngine;

public class CameraHandler : MonoBehaviour
{
    public Transform myPlay;
    public float y_pos = 50;
    private Vector3 myPos;


    // Use this for initialization
    void Start()
    {
        myPos = new Vector3(0, 65f, 0);
    }

    void Update()
    {
        transform.position = myPlay.position + myPos;
    }
}
