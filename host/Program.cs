/*
 * The start: builds the game's one scene, then takes one command a line from standard input and
 * prints what a player would see after it. End of input ends it.
 */
using System;

GameScene scene = GameScene.Build();
Console.Write(scene.Describe());
string line;
while ((line = Console.ReadLine()) != null)
{
    if (Console.IsInputRedirected)
    {
        Console.WriteLine("> " + line);
    }
    Console.Write(scene.Run(line));
}
