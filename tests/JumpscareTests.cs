/*
 * Runs the compiled example as a child process, passing each setting as a name=value argument, and
 * checks the play, draw and pause lines it prints to standard output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Celeste.Mod.FoxyJumpscare.Tests;

public class JumpscareTests {
    static string[] Run(params string[] settings) {
        // The working directory is four levels above the output folder, so the stub atlas's
        // relative Graphics/Atlases/Gameplay path can resolve there.
        var start = new ProcessStartInfo("dotnet", [Path.Combine(AppContext.BaseDirectory, "Example.dll"), ..settings]) {
            WorkingDirectory = Path.Combine(AppContext.BaseDirectory, "../../../.."),
            RedirectStandardOutput = true,
        };
        using var example = Process.Start(start);
        // Output is read before waiting for exit.
        var lines = example.StandardOutput.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        example.WaitForExit();
        Assert.Equal(0, example.ExitCode);
        return lines;
    }

    [Fact]
    public void JumpscarePlaysSoundAndAllFramesAndWaitsOutThePause() {
        // The frame number falls by one every four draws: i=0 gives foxy0, i=1..4 give foxy1, and
        // i=52 gives foxy13.
        var frames = Enumerable.Range(0, 53).Select(i => $"draw lanlanor/foxyjumpscare/foxy{13 - (52 - i) / 4} {{X:10 Y:10}}");
        // Ten pause lines follow the first 11 draws, and the other 42 draws come after them.
        var expected = frames.Take(11).Concat(Enumerable.Repeat("pause", 10)).Concat(frames.Skip(11));
        Assert.Equal(expected.Prepend("play event:/lanlanor_foxy/boo"), Run("JSProbability=1", "CheckInterval=50"));
    }

    [Theory]
    [InlineData("JumpscaresEnabled=false")]
    [InlineData("CheckInterval=1000")]
    public void NoJumpscareWhenDisabledOrNoCheckInTheRun(string setting) {
        // CheckInterval=1000 is longer than the example's 120 frames.
        Assert.Empty(Run("JSProbability=1", setting));
    }

    [Fact]
    public void CheckIntervalZeroChecksEveryFrameFromTheFirst() {
        // 110 is the 120 frames less the 10 paused ones.
        Assert.Equal(110, Run("JSProbability=1", "CheckInterval=0").Count(line => line.StartsWith("draw")));
    }
}
