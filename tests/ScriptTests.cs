using System;
using System.IO;
using UnityEngine;
using Xunit;

// Runs the scripts through SendMessage, as the engine would, and reads the lines the stand-in prints.
public class ScriptTests
{
    static string[] Output(Action run)
    {
        var output = new StringWriter();
        // Every console write after this call, those made by run included, goes into this writer;
        // the split drops empty lines.
        Console.SetOut(output);
        run();
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    static ADel StartDialog(bool isRotation)
    {
        // Twice the design resolution of 1366 by 768.
        Screen.width = 2732;
        Screen.height = 1536;
        Input.mousePosition = new Vector3(683, 384, 0);
        var dialog = new ADel { isRotation = isRotation };
        dialog.SendMessage("Start");
        return dialog;
    }

    [Fact]
    public void LoadIntroLoadsTheIntroLevel()
    {
        Assert.Equal(new[] { "LoadLevel intro_level" }, Output(() => new LoadIntro().SendMessage("Start")));
    }

    [Fact]
    public void DialogIsDrawnWithItsArtAtItsRectsScaledToTheScreen()
    {
        var dialog = StartDialog(false);
        Assert.Equal(new[]
        {
            "Label (10, 10, 100, 30) (683, 384, 0)",
            "BeginGroup (474, 240, 1812, 1044) dikuang2",
            "DrawTexture (380, 42, 1000, 1000) dikuang1light",
            "DrawTexture (670, 250, 400, 400) solution_0",
            "DrawTexture (400, 700, 1000, 70) shiyongtishidaoju_faile",
            "Button (480, 820, 300, 160) 2_eras",
            "Button (894, 820, 300, 160) 1_era",
            "EndGroup",
        }, Output(() => dialog.SendMessage("OnGUI")));
    }

    [Fact]
    public void RotatingDialogTurnsOnlyTheLight()
    {
        var dialog = StartDialog(true);
        dialog.SendMessage("Update");
        string[] lines = Output(() => dialog.SendMessage("OnGUI"));
        Assert.StartsWith("RotateAroundPivot 20 ", lines[2]);
        Assert.Equal("DrawTexture (380, 42, 1000, 1000) dikuang1light", lines[3]);
        Assert.StartsWith("RotateAroundPivot -20 ", lines[4]);
        Assert.StartsWith("DrawTexture (670, 250, 400, 400)", lines[5]);
    }

    [Fact]
    public void LightAngleStepsBySpeedAndWrapsAfter360()
    {
        var dialog = StartDialog(false);
        Assert.Equal(10, dialog.angle);
        // The angle starts at 10 and each Update adds 10, so after frame 35 it is 360; frame 36
        // expects 0.
        for (int frame = 1; frame <= 35; frame++)
        {
            dialog.SendMessage("Update");
            Assert.Equal(10 + 10 * frame, dialog.angle);
        }
        dialog.SendMessage("Update");
        Assert.Equal(0, dialog.angle);
    }
}
