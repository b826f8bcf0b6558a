/*
 * Moves the object at a constant speed toward one of ten scene objects picked at random, and picks
 * another on arrival. Awake picks the first target, so the location fields must be assigned before
 * the object wakes.
 */
using UnityEngine;

public class TornadoAI : MonoBehaviour
{

    public GameObject location1, location2, location3, location4, location5, location6, location7, location8, location9, location10;
    private Transform travelTo;

    public float speed;

    // Use this for initialization
    void Awake()
    {
        travelTo = PickLocation();
    }

    // Update is called once per frame
    void Update()
    {
        float step = speed * Time.deltaTime;

        // Unity's Vector3 equality allows a tiny tolerance. MoveTowards lands exactly on the
        // target, so arrival is caught here.
        if (transform.position == travelTo.position)
        {
            travelTo = PickLocation();
        }

        // MoveTowards never overshoots. With speed 10 at 0.02 s per frame, step is 0.2, and any
        // remaining gap under 0.2 snaps straight to the target.
        transform.position = Vector3.MoveTowards(transform.position, travelTo.position, step);
    }

    Transform PickLocation()
    {
        // Integer Random.Range excludes the upper bound, giving 0 to 9, which can repeat the
        // current target.
        int index = Random.Range(0, 10);
        Transform location = null;

        if (index == 0)
        {
            location = location1.transform;
            return location;
        }
        else if (index == 1)
        {
            location = location2.transform;
            return location;
        }
        else if (index == 2)
        {
            location = location3.transform;
            return location;
        }
        else if (index == 3)
        {
            location = location4.transform;
            return location;
        }
        else if (index == 4)
        {
            location = location5.transform;
            return location;
        }
        else if (index == 5)
        {
            location = location6.transform;
            return location;
        }
        else if (index == 6)
        {
            location = location7.transform;
            return location;
        }
        else if (index == 7)
        {
            location = location8.transform;
            return location;
        }
        else if (index == 8)
        {
            location = location9.transform;
            return location;
        }
        else if (index == 9)
        {
            location = location10.transform;
            return location;
        }

        return location;
    }

}
