/*
 * Thin static wrappers over the Countly analytics SDK. init_countly starts the SDK and awaits the
 * configuration, then opens a session and hooks Unity's log stream so log messages are forwarded
 * to Countly.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Main.Development;
using Assets.Scripts.Models;

public static class CountlyMethods
{
    public static async void init_countly()
    {
        Countly.Begin("https://asia-try.count.ly/", "YOUR_COUNTLY_APP_KEY");

        var config = new CountlyConfigModel(
            null,
            false,
            false,
            false,
            false,
            60,
            1,
            1000,
            100);

        await Countly.SetDefaults(config);

        CountlyMethods.StartSession();
        CountlyMethods.OnEnable();
    }

    /// <summary>
    /// These wrappers are async void: the call returns at the first await, callers cannot wait on
    /// it, and exceptions are not handed back to them.
    /// </summary>
    public static async void StartSession()
    {
        await Countly.BeginSessionAsync();
    }

    public static async void ExtendSession()
    {
        await Countly.ExtendSessionAsync();
    }

    public static async void EndSession()
    {
        await Countly.EndSessionAsync();
    }

    public static async void RecordEvent(string event_name)
    {
        await Countly.RecordEventAsync(event_name);
    }

    public static async void RecordEvent(string event_name, Dictionary<string, object> event_data)
    {
        await Countly.RecordEventAsync(event_name, event_data);
    }

    public static void OnEnable()
    {
        // Each call adds one more subscription and OnDisable removes one, so the two must be
        // paired to avoid forwarding each message more than once.
        Application.logMessageReceived += LogCallback;
    }

    public static void OnDisable()
    {
        Application.logMessageReceived -= LogCallback;
    }

    private static void LogCallback(string condition, string stackTrace, LogType type)
    {
        Countly.LogCallback(condition, stackTrace, type);
    }
}
