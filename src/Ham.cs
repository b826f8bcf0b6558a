using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;

[System.Serializable]
public class Ham : MonoBehaviour
{
    /// <summary>
    /// Must be set and carry a ResourceManager; otherwise the trigger handler's call fails.
    /// </summary>
    public GameObject player;

    public Ham()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Runs once per collider entering, whatever it is, calling AddFood each time.
    /// </summary>
    public virtual void OnTriggerEnter(Collider collision)
    {
        ((ResourceManager)player.GetComponent(typeof(ResourceManager))).AddFood();
    }

    public virtual void Main()
    {
    }
}
