using System;

using UnityEditor;
using UnityEditor.Build;
using UnityEngine.Rendering;

namespace StarterAssets
{
    public static class ScriptingDefineUtils
    {
        // Receives a scriptingDefine (string) as a test and checks if this is truly a defined scripting define (bool)
        public static bool CheckScriptingDefine(string scriptingDefine)
        {
            // Only the currently selected build target group is read; other platforms keep their
            // own symbol lists.
            BuildTargetGroup targetGroup = EditorUserBuildSettings.selectedBuildTargetGroup;
            string scriptingDefineList;

            // Get the current list of scripting define symbols
            scriptingDefineList = PlayerSettings.GetScriptingDefineSymbolsForGroup(targetGroup);

            // Return the search result
            return (";" + scriptingDefineList + ";").Contains(";" + scriptingDefine + ";");
        }

        // Receives a scriptingDefine (string) and sets this as a scripting define
        public static void SetScriptingDefine(string scriptingDefine)
        {
            BuildTargetGroup targetGroup = EditorUserBuildSettings.selectedBuildTargetGroup;
            string currentDefines;

            // Get the current list of scripting define symbols
            currentDefines = PlayerSettings.GetScriptingDefineSymbolsForGroup(targetGroup);

            // Check if current list is empty
            if (string.IsNullOrEmpty(currentDefines))
            {
                // Just add this define then
                PlayerSettings.SetScriptingDefineSymbolsForGroup(targetGroup, scriptingDefine);
            }
            else
            {
                // Make sure define is not already there
                if (!(";" + currentDefines + ";").Contains(";" + scriptingDefine + ";"))
                {
                    // It doesn't exist, so add it to the end of the list
                    PlayerSettings.SetScriptingDefineSymbolsForGroup(targetGroup, currentDefines + ";" + scriptingDefine);
                }
            }
        }

        // Receives a scriptingDefine (string) and removes it from the defined scripting defines
        public static void RemoveScriptingDefine(string scriptingDefine)
        {
            // Changes only the selected build target group's list.
            BuildTargetGroup targetGroup = EditorUserBuildSettings.selectedBuildTargetGroup;
            string currentDefines;
            string newDefines;

            // Get the current list of scripting define symbols
            currentDefines = PlayerSettings.GetScriptingDefineSymbolsForGroup(targetGroup);

            // Check if the define has a semicolon after
            if ((";" + currentDefines).Contains(";" + scriptingDefine + ";"))
            {
                // It does, so remove it and the semicolon after it
                newDefines = (";" + currentDefines).Replace(";" + scriptingDefine + ";", ";").Substring(1);
                PlayerSettings.SetScriptingDefineSymbolsForGroup(targetGroup, newDefines);

            }
            else if (currentDefines.EndsWith(";" + scriptingDefine)) // Check if the define has a semicolon before
            {
                // It does, so remove the semicolon before it and the define
                newDefines = currentDefines.Remove(currentDefines.Length - scriptingDefine.Length - 1);
                PlayerSettings.SetScriptingDefineSymbolsForGroup(targetGroup, newDefines);
            }
            else if (currentDefines == scriptingDefine) // Check if the define exists on its own
            {
                // The define did not exist with any semicolons, so remove it directly
                newDefines = currentDefines.Replace(scriptingDefine, "");
                PlayerSettings.SetScriptingDefineSymbolsForGroup(targetGroup, newDefines);
            }
        }
    }
}
