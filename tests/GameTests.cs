/*
 * Checks the game scripts inside the scene that Program builds. The checks cover tornado movement,
 * hunger drain and refill, the camera offset and the clock text. Time.deltaTime and Console output
 * are static, so each test sets what it needs.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void TornadoStandsOnEachOfItsLocations()
    {
        var game = new Program();
        var locations = new List<Vector3>();
        for (int i = 1; i <= 10; i++)
        {
            locations.Add(((GameObject)typeof(TornadoAI).GetField("location" + i).GetValue(game.tornado)).transform.position);
        }
        var visited = new HashSet<Vector3>();
        game.tornado.speed = 1000000;
        // With a one-second frame and this speed, each Update allows a move far longer than any
        // gap between locations.
        Time.deltaTime = 1;
        for (int frame = 0; frame < 300; frame++)
        {
            game.Send("Update");
            Assert.Contains(game.tornado.transform.position, locations);
            visited.Add(game.tornado.transform.position);
        }
        // Every location has a different x, so ten distinct positions means all ten were reached.
        Assert.Equal(10, visited.Count);
    }

    [Fact]
    public void HungerDrainsAndHamRefillsIt()
    {
        var game = new Program();
        game.hunger.value = 0.5f;
        game.Send("Update");
        Assert.Equal(0.499f, game.hunger.value, 0.0001f);
        game.ham.OnTriggerEnter(null);
        // 0.499 plus the refill of 0.25 gives 0.749.
        Assert.Equal(0.749f, game.hunger.value, 0.0001f);
    }

    [Fact]
    public void CameraStaysAbovePlayer()
    {
        var game = new Program();
        game.player.transform.position = new Vector3(3, 4, 5);
        game.Send("Update");
        // x and z copy the player's; y is 4 + 65.
        Assert.Equal(new Vector3(3, 69, 5), game.camera.transform.position);
    }

    [Fact]
    public void ClockShowsWholeSeconds()
    {
        var game = new Program();
        var output = new StringWriter();
        System.Console.SetOut(output);
        Time.deltaTime = 0.75f;
        game.Send("Update");
        game.Send("Update");
        game.Send("OnGUI");
        // Two frames of 0.75 s make 1.5 s, which is shown as 1.
        Assert.Equal("Time Score: 1", output.ToString().Trim());
    }
}
