/*
 * Builds a small scene by hand: a player whose ResourceManager is bound to the hunger slider, a
 * tornado given ten location objects, a camera holding the player's transform with a Clock, and a
 * ham holding the player. It then drives every script by broadcasting Unity message names. Main
 * fixes deltaTime at 0.02, runs 300 frames, fires the ham trigger at frame 150, and prints
 * positions and hunger every 50 frames before sending OnGUI.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
    public GameObject player = new GameObject();
    public TornadoAI tornado = new GameObject().AddComponent<TornadoAI>();
    public CameraHandler camera = new GameObject().AddComponent<CameraHandler>();
    public Ham ham = new GameObject().AddComponent<Ham>();
    public Slider hunger = new Slider { value = 1 };

    public Program()
    {
        player.AddComponent<ResourceManager>().hungerBarSlider = hunger;
        tornado.speed = 10;
        for (int i = 1; i <= 10; i++)
        {
            var location = new GameObject();
            // For i = 4 this gives (40, 0, 20), because 4 % 3 is 1.
            location.transform.position = new Vector3(i * 10, 0, i % 3 * 20);
            // Fills the public fields location1 to location10 by name; a missing field makes
            // GetField return null and this line throw.
            typeof(TornadoAI).GetField("location" + i).SetValue(tornado, location);
        }
        camera.myPlay = player.transform;
        camera.gameObject.AddComponent<Clock>();
        ham.player = player;
        // All objects get Awake before any gets Start.
        Send("Awake");
        Send("Start");
    }

    public void Send(string message)
    {
        foreach (var gameObject in new[] { player, tornado.gameObject, camera.gameObject, ham.gameObject })
        {
            gameObject.SendMessage(message);
        }
    }

    public static void Main()
    {
        Time.deltaTime = 0.02f;
        var game = new Program();
        for (int frame = 1; frame <= 300; frame++)
        {
            game.Send("Update");
            if (frame == 150)
            {
                game.ham.OnTriggerEnter(null);
            }
            if (frame % 50 == 0)
            {
                Console.WriteLine($"Frame {frame}: tornado {game.tornado.transform.position}, camera {game.camera.transform.position}, hunger {game.hunger.value}");
                game.Send("OnGUI");
            }
        }
    }
}
