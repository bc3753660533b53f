/*
 * xUnit tests that run the StarterAssets scripts against the in-memory Unity stubs. They cover
 * version comparison by sign, define-symbol edits on the selected build target group's
 * semicolon-separated list, the install path under dataPath, and the Readme inspector. The define
 * tests share static PlayerSettings state, so each one first resets the list with SetSymbols.
 */
using System;
using System.IO;
using StarterAssets;
using UnityEditor;
using UnityEngine;
using Xunit;

public class PackageCheckerTests
{
    [Fact]
    public void CompareVersionSignTellsWhichIsHigher()
    {
        Assert.Equal(0, PackageChecker.CompareVersion("1.2.0", "1.2.0"));
        Assert.True(PackageChecker.CompareVersion("1.3.0", "1.2.0") > 0);
        Assert.True(PackageChecker.CompareVersion("1.2.0", "1.3.0") < 0);
        // Parts compare as numbers, so 10 > 9 here, where string order would put "1.10.0" first.
        Assert.True(PackageChecker.CompareVersion("1.10.0", "1.9.0") > 0);
    }

    [Fact]
    public void CompareVersionIgnoresPreReleaseAndPadsShorterVersion()
    {
        // The text after '-' does not count, and a missing part counts as zero, so "1.2" equals
        // "1.2.0".
        Assert.Equal(0, PackageChecker.CompareVersion("1.2.0-preview.3", "1.2.0"));
        Assert.Equal(0, PackageChecker.CompareVersion("1.2", "1.2.0"));
        Assert.Equal(0, PackageChecker.CompareVersion("1.2.0", "1.2"));
    }
}

public class ScriptingDefineUtilsTests
{
    private static string Symbols()
    {
        return PlayerSettings.GetScriptingDefineSymbolsForGroup(EditorUserBuildSettings.selectedBuildTargetGroup);
    }

    private static void SetSymbols(string list)
    {
        PlayerSettings.SetScriptingDefineSymbolsForGroup(EditorUserBuildSettings.selectedBuildTargetGroup, list);
    }

    [Fact]
    public void SetAppendsOnceAndCheckFindsIt()
    {
        SetSymbols("");
        ScriptingDefineUtils.SetScriptingDefine("FOO");
        Assert.Equal("FOO", Symbols());
        ScriptingDefineUtils.SetScriptingDefine("BAR");
        // Adding FOO again leaves the list unchanged, and new symbols are appended after a ';'.
        ScriptingDefineUtils.SetScriptingDefine("FOO");
        Assert.Equal("FOO;BAR", Symbols());
        Assert.True(ScriptingDefineUtils.CheckScriptingDefine("BAR"));
        // "FO" is a prefix of "FOO" but is not found, so matching is by whole symbol.
        Assert.False(ScriptingDefineUtils.CheckScriptingDefine("FO"));
        ScriptingDefineUtils.SetScriptingDefine("FO");
        Assert.Equal("FOO;BAR;FO", Symbols());
    }

    [Fact]
    public void RemoveTakesSymbolFirstLastOrAlone()
    {
        // XFOO and BAZX contain the removed names and must survive; FOO sits first and BAZ last.
        SetSymbols("FOO;XFOO;BAR;BAZX;BAZ");
        ScriptingDefineUtils.RemoveScriptingDefine("FOO");
        Assert.Equal("XFOO;BAR;BAZX;BAZ", Symbols());
        ScriptingDefineUtils.RemoveScriptingDefine("BAZ");
        Assert.Equal("XFOO;BAR;BAZX", Symbols());
        ScriptingDefineUtils.RemoveScriptingDefine("FOO");
        Assert.Equal("XFOO;BAR;BAZX", Symbols());
        SetSymbols("BAR");
        ScriptingDefineUtils.RemoveScriptingDefine("BAR");
        // Removing the only symbol leaves an empty string with no stray ';'.
        Assert.Equal("", Symbols());
    }

    [Fact]
    public void OtherBuildTargetGroupIsLeftAlone()
    {
        SetSymbols("");
        PlayerSettings.SetScriptingDefineSymbolsForGroup(BuildTargetGroup.Android, "FOO");
        ScriptingDefineUtils.SetScriptingDefine("BAR");
        Assert.False(ScriptingDefineUtils.CheckScriptingDefine("FOO"));
        ScriptingDefineUtils.RemoveScriptingDefine("FOO");
        Assert.Equal("FOO", PlayerSettings.GetScriptingDefineSymbolsForGroup(BuildTargetGroup.Android));
    }
}

public class EditorTests
{
    [Fact]
    public void InstallPathIsStarterAssetsInsideDataPath()
    {
        string path = StarterAssetsDeployMenu.StarterAssetsInstallPath;
        // The path is rooted because dataPath is joined to the current directory.
        Assert.True(Path.IsPathRooted(path));
        Assert.Equal(Path.Combine(Application.dataPath, "StarterAssets"), path);
    }

    [Fact]
    public void ReadmeIsShownByReadmeEditorDrawingNothing()
    {
        Editor editor = Editor.CreateEditor(new Readme());
        Assert.IsType<ReadmeEditor>(editor);
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        // Capturing output shows that ReadmeEditor overrides both drawing calls, since the base
        // Editor would print the type name.
        Console.SetOut(output);
        editor.DrawHeader();
        editor.OnInspectorGUI();
        // Output is restored before the assert, so a failed check still leaves Console writing to
        // its usual target.
        Console.SetOut(console);
        Assert.Equal("", output.ToString());
    }
}
