/*
 * Runs the whole program with the argument "6", captures its log, and checks the NSDK init line
 * and the labels printed at the end.
 */
using System.Text.RegularExpressions;
using Xunit;

public class StartTests : Host
{
    [Fact]
    public void TheProgramRunsTheSceneAndEndsWithItsLabels()
    {
        string output = Log(() => Program.Main(new[] { "6" }));
        Assert.Contains("NSDK onApiInit success:True", output);
        // Only text after the labels marker is searched.
        string labels = output.Substring(output.IndexOf("--- labels ---"));
        Assert.InRange(int.Parse(Regex.Match(labels, @"Distance: (\d+)").Groups[1].Value), 56, 60);
        Assert.Contains("TargetDistance: 1000", labels);
        Assert.Contains("YO_FPS: 60.00 FPS", labels);
    }
}
