// The engine's part, and no more: creates the GameObjects of the start scripts, wakes and starts
// them, ticks frames, and hands each standard-input line "Object method argument" to that
// GameObject as SendMessage does, until input ends.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using TheWall;
using UnityEngine;

static class Program
{
    const float FrameTime = 1f / 30;

    static void Main(string[] args)
    {
        // Optional: the resources folder (GameData.bytes, layouts), then the save folder; "" keeps the default.
        if (args.Length > 0 && args[0] != "")
            Resources.Folder = args[0];
        if (args.Length > 1 && args[1] != "")
            Application.persistentDataPath = args[1];

        new GameObject("MainScript").AddComponent<MainScript>();
        // The helpdesk SDK calls back the object of this name.
        new GameObject("HelpShiftHandler").AddComponent<HelpShiftHandler>();

        var lines = new BlockingCollection<string>();
        var input = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
                lines.Add(line);
            lines.CompleteAdding();
        });
        input.IsBackground = true;
        input.Start();

        var clock = Stopwatch.StartNew();
        float last = 0;
        while (!lines.IsCompleted)
        {
            float now = (float)clock.Elapsed.TotalSeconds;
            PlayerLoop.Tick(now - last);
            last = now;
            string line;
            while (lines.TryTake(out line))
                Send(line);
            Thread.Sleep((int)(FrameTime * 1000));
        }
        PlayerLoop.Quit();
    }

    static void Send(string line)
    {
        string[] parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length < 2)
            return;
        GameObject target = GameObject.Find(parts[0]);
        if (target == null)
            Console.Error.WriteLine("No GameObject named " + parts[0]);
        else
            target.SendMessage(parts[1], parts.Length > 2 ? parts[2] : null);
    }
}
