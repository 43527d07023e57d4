// The host's part of the game: scenes built in code, typed taps, the screen printed.
using System;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    // Optional arguments: the device model, then the screen size as <width>x<height>.
    public static void Main(string[] args)
    {
        Console.OutputEncoding = Encoding.UTF8;
        if (args.Length > 0)
        {
            SystemInfo.deviceModel = args[0];
        }
        if (args.Length > 1)
        {
            string[] size = args[1].Split('x');
            Screen.width = int.Parse(size[0]);
            Screen.height = int.Parse(size[1]);
        }
        Game.Register();
        SceneManager.LoadScene("Home");
        EngineHost.RunFrame();
        EngineHost.RunSeconds(1);
        Console.WriteLine(Game.Screen());
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            Game.Run(line);
        }
    }
}
