// Plays the Unity Editor's part: shows a Readme in the inspector, then calls the StarterAssets
// scripts with the versions and define symbols given on the command line.
using System;
using StarterAssets;
using UnityEditor;

Editor editor = Editor.CreateEditor(new Readme());
Console.WriteLine(editor.GetType().Name);
editor.DrawHeader();
editor.OnInspectorGUI();

Console.WriteLine(PackageChecker.CompareVersion(args[0], args[1]));

for (int i = 2; i < args.Length; i++)
{
    ScriptingDefineUtils.SetScriptingDefine(args[i]);
}
BuildTargetGroup group = EditorUserBuildSettings.selectedBuildTargetGroup;
Console.WriteLine(PlayerSettings.GetScriptingDefineSymbolsForGroup(group));
ScriptingDefineUtils.RemoveScriptingDefine(args[2]);
Console.WriteLine(PlayerSettings.GetScriptingDefineSymbolsForGroup(group) + " " + ScriptingDefineUtils.CheckScriptingDefine(args[2]));

Console.WriteLine(StarterAssetsDeployMenu.MenuRoot);
Console.WriteLine(StarterAssetsDeployMenu.StarterAssetsInstallPath);
