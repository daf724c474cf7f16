// Stand-in for the Unity player: builds the level in code and plays one frame per typed line.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

SceneManager.LoadScene("Level");
var objects = new List<GameObject>();
GameObject Make(string name)
{
    var made = new GameObject(name);
    made.AddComponent<Collider2D>();
    objects.Add(made);
    return made;
}

var canvas = Make("Canvas");
var hint = canvas.AddComponent<Text>();
var player = Make("Player");
player.tag = "Player";
var pm = player.AddComponent<PlayerMovement>();
var points = canvas.AddComponent<Points>();
points.text = canvas.AddComponent<Text>();
points.pm = pm;
var stopwatch = canvas.AddComponent<Stopwatch>();
stopwatch.timerText = canvas.AddComponent<Text>();
stopwatch.hasFormat = true;
stopwatch.format = Stopwatch.TimerFormats.TenthDecimal;
var buttons = Make("Buttons");
var dumpText = player.AddComponent<DumpText>();
dumpText.hint = hint;
dumpText.st = stopwatch;
dumpText.buttons = buttons;
player.AddComponent<MenuHotkey>();
for (var i = 1; i <= 4; i++)
{
    var pickup = Make("Garbage" + i).AddComponent<Pickup>();
    pickup.pm = pm;
    pickup.hint = hint;
    pickup.addPoints = 15;
}
Make("Dump");
Make("Menu").AddComponent<SceneSwitch>().scene = "MainMenu";
Make("Quit").AddComponent<QuitGame>();

var quit = false;
Application.quitting += () => quit = true;
objects.ForEach(o => o.SendMessage("Start"));
// Every frame here advances a fixed half second, unlike Unity, where deltaTime is measured for
// each frame and scripts can only read it.
Time.deltaTime = 0.5f;
string line;
while (!quit && SceneManager.GetActiveScene().name == "Level" && (line = Console.ReadLine()) != null)
{
    Input.keysDown.Clear();
    if (Enum.TryParse<KeyCode>(line, out var key))
        Input.keysDown.Add(key);
    var target = objects.Find(o => "click " + o.name == line);
    if (target != null && buttons.activeSelf)
        target.SendMessage("OnClick");
    target = objects.Find(o => o.name == line);
    if (target != null)
    {
        target.SendMessage("OnTriggerEnter2D", player.GetComponent<Collider2D>());
        player.SendMessage("OnTriggerEnter2D", target.GetComponent<Collider2D>());
    }
    objects.ForEach(o => o.SendMessage("Update"));
    Console.WriteLine(string.Join(" | ", stopwatch.timerText.text, points.text.text,
        SceneManager.GetActiveScene().name, buttons.activeSelf ? "buttons shown" : "buttons hidden", hint.text));
}
