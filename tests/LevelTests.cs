/*
 * Runs Example.Main on each space-split argument string with console output captured, and passes
 * when the expected text appears anywhere in that output.
 */
using System;
using System.IO;
using Xunit;

public class LevelTests
{
    /// <summary>
    /// The first word is the scene; for example, Scene0 1 -1 expects the first step to print 1 10
    /// True False (2, 1, -10) Scene0.
    /// </summary>
    [Theory]
    [InlineData("Scene0 1 -1", "1 10 True False (2, 1, -10) Scene0\n-1 9 True")]
    [InlineData("Scene0 1 Air 1 Ground 1", "Air 10 True False (2, 1, -10) Scene0\n1 10 False False (2, 1, -10) Scene0\nGround 10 False False (2, 1, -10) Scene0\n1 20")]
    [InlineData("Scene0 Finish", " Scene1 loaded")]
    [InlineData("Scene8 Finish", " InProgress loaded")]
    [InlineData("Level Finish", " Scene1 loaded")]
    [InlineData("Scene0 Wall", "Wall 0 False False (2, 1, -10) Scene0\n")]
    [InlineData("Scene3 Hazard", "True (0, 0, 0) Scene3 loaded")]
    [InlineData("Scene2 Restart", " Scene2 loaded")]
    [InlineData("Scene0 Quit", "Quitting")]
    public void PlaysTheLevel(string args, string expected)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Example.Main(args.Split(' '));
        Assert.Contains(expected, output.ToString());
    }
}
