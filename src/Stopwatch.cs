/*
 * A timer that, while isRunning is true, adds or subtracts each frame's deltaTime to currentTime.
 * It then writes the value to timerText with an " s" suffix, using the format string chosen by
 * format when hasFormat is set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Stopwatch : MonoBehaviour
{
    public Text timerText;
    public float currentTime;
    public bool isRunning = true;
    public bool countDown;
    public bool hasFormat;
    public TimerFormats format;
    private Dictionary<TimerFormats, string> timeFormats =
        new Dictionary<TimerFormats, string>();

    private void Start()
    {
        timeFormats.Add(TimerFormats.Whole, "0");
        timeFormats.Add(TimerFormats.TenthDecimal, "0.0");
        timeFormats.Add(TimerFormats.HundredsDecimal, "0.00");
    }

    private void Update()
    {
        if (!isRunning)
            return;
        // Counting down has no lower bound, so currentTime can go below zero.
        currentTime = countDown
            ? currentTime - Time.deltaTime
            : currentTime + Time.deltaTime;
        // For example, HundredsDecimal maps to "0.00", so 3.14159 is shown as "3.14 s".
        timerText.text = hasFormat
            ? currentTime.ToString(timeFormats[format]) + " s"
            : currentTime.ToString() + " s";
    }

    public enum TimerFormats
    {
        Whole,
        TenthDecimal,
        HundredsDecimal
    }
}
