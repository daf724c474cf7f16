/*
 * Tests the game scripts by running the player program on scripted input, one typed line per
 * frame. Play feeds the lines through Console, invokes the entry point and splits each printed
 * line on " | " into timer text, points text, scene name, buttons state and hint, at indexes 0 to
 * 4. One test instead builds a Stopwatch directly and drives Start and Update itself.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests
{
    static string[][] Play(params string[] lines)
    {
        var output = new StringWriter();
        // The trailing newline lets ReadLine return the last line, even an empty one, before null
        // ends the loop.
        Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
        Console.SetOut(output);
        // The level loop runs inside this call, so every frame is printed before it returns.
        typeof(PlayerMovement).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries)
            .Select(line => line.Split(" | ")).ToArray();
    }

    [Fact]
    public void StopwatchCountsUpOrDownInItsFormat()
    {
        Time.deltaTime = 0.5f;
        string Tick(bool countDown, bool hasFormat)
        {
            var timer = new GameObject("Timer");
            var stopwatch = timer.AddComponent<Stopwatch>();
            stopwatch.timerText = timer.AddComponent<Text>();
            stopwatch.countDown = countDown;
            stopwatch.hasFormat = hasFormat;
            stopwatch.format = Stopwatch.TimerFormats.HundredsDecimal;
            timer.SendMessage("Start");
            timer.SendMessage("Update");
            return stopwatch.timerText.text;
        }
        // Counting up, one Update of 0.5 s shows 0.5 unformatted; counting down with
        // HundredsDecimal, the same step shows -0.50.
        Assert.Equal("0.5 s", Tick(false, false));
        Assert.Equal("-0.50 s", Tick(true, true));
    }

    [Fact]
    public void TimerRunsUntilTheDump()
    {
        // Triggers are sent before Update, so the Dump frame already shows the frozen 1.0: 0.5
        // after the first line, 1.0 after x.
        Assert.Equal(new[] { "0.5 s", "1.0 s", "1.0 s", "1.0 s" }, Play("", "x", "Dump", "").Select(f => f[0]));
    }

    [Fact]
    public void EachGarbageAddsPointsOnceAndItsHint()
    {
        // Garbage1 typed twice scores 15 only once, so four distinct pickups at 15 each reach 60.
        var frames = Play("Garbage1", "Garbage1", "Garbage2", "Garbage3", "Garbage4");
        Assert.Equal(new[] { "Body: 15/60", "Body: 15/60", "Body: 30/60", "Body: 45/60", "Body: 60/60" },
            frames.Select(f => f[1]));
        Assert.StartsWith("Fuj..... co", frames[1][4]);
        Assert.Equal("Tady je další!", frames[2][4]);
        Assert.Equal("A zase!", frames[3][4]);
        Assert.StartsWith("A další! Je tu", frames[4][4]);
    }

    [Fact]
    public void OnlyTheDumpShowsItsHintAndTheButtons()
    {
        // Menu is typed without "click", so it acts as a trigger rather than a button press.
        var frames = Play("Canvas", "Menu", "Dump");
        Assert.Equal(new[] { "buttons hidden", "buttons hidden", "buttons shown" }, frames.Select(f => f[3]));
        Assert.StartsWith("Fuj... skládka!", frames[2][4]);
    }

    [Fact]
    public void EscapeLoadsTheMainMenu()
    {
        // The scene change ends the loop, so the empty second line never plays and one frame
        // prints.
        Assert.Equal("MainMenu", Assert.Single(Play("Escape", ""))[2]);
    }

    [Fact]
    public void MenuButtonWorksOnlyAfterTheDump()
    {
        // The first click is ignored because clicks pass only while the buttons object is active,
        // which the Dump trigger turns on.
        Assert.Equal(new[] { "Level", "Level", "MainMenu" }, Play("click Menu", "Dump", "click Menu", "").Select(f => f[2]));
    }

    [Fact]
    public void QuitButtonEndsTheRun()
    {
        // Quit raises Application.quitting, ending the loop after its frame, so the empty third
        // line prints nothing.
        Assert.Equal(2, Play("Dump", "click Quit", "").Length);
    }
}
