// A plain stand-in for the Unity Editor, a whole engine that is not rebuilt here: only the members
// that the scripts under src/ and the example call, so that they build and run outside the editor.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class ScriptableObject
    {
    }

    public static class Application
    {
        // The project's Assets folder, taken as Assets in the working directory
        public static string dataPath => Path.Combine(Directory.GetCurrentDirectory(), "Assets");
    }
}

namespace UnityEditor
{
    using UnityEngine;

    [AttributeUsage(AttributeTargets.Class)]
    public class InitializeOnLoadAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CustomEditorAttribute : Attribute
    {
        public CustomEditorAttribute(Type inspectedType)
        {
            InspectedType = inspectedType;
        }

        public Type InspectedType { get; }
    }

    // Shows an object in the inspector, drawing as plain text on standard output
    public class Editor : ScriptableObject
    {
        public ScriptableObject target;

        // The editor whose [CustomEditor] names the target's type, else a plain Editor
        public static Editor CreateEditor(ScriptableObject target)
        {
            Type editorType = typeof(Editor);
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (Type type in assembly.GetTypes())
                {
                    CustomEditorAttribute attribute = type.GetCustomAttribute<CustomEditorAttribute>();
                    if (attribute != null && attribute.InspectedType == target.GetType())
                    {
                        editorType = type;
                    }
                }
            }
            Editor editor = (Editor)Activator.CreateInstance(editorType);
            editor.target = target;
            return editor;
        }

        public void DrawHeader()
        {
            OnHeaderGUI();
        }

        protected virtual void OnHeaderGUI()
        {
            Console.WriteLine(target.GetType().Name);
        }

        public virtual void OnInspectorGUI()
        {
            Console.WriteLine("Script: " + target.GetType().Name);
        }
    }

    public enum BuildTargetGroup
    {
        Standalone,
        Android
    }

    public static class EditorUserBuildSettings
    {
        public static BuildTargetGroup selectedBuildTargetGroup = BuildTargetGroup.Standalone;
    }

    // One scripting define symbol list per build target group, kept in memory
    public static class PlayerSettings
    {
        private static readonly Dictionary<BuildTargetGroup, string> symbols = new Dictionary<BuildTargetGroup, string>();

        public static string GetScriptingDefineSymbolsForGroup(BuildTargetGroup group)
        {
            return symbols.TryGetValue(group, out string list) ? list : "";
        }

        public static void SetScriptingDefineSymbolsForGroup(BuildTargetGroup group, string list)
        {
            symbols[group] = list;
        }
    }
}

// Namespaces that the scripts import but call nothing from
namespace UnityEditor.PackageManager
{
    public class PackageInfo
    {
    }
}

namespace UnityEditor.PackageManager.Requests
{
    internal class Placeholder
    {
    }
}

namespace UnityEditorInternal
{
    internal class Placeholder
    {
    }
}

namespace UnityEditor.SceneManagement
{
    internal class Placeholder
    {
    }
}

namespace UnityEngine.SceneManagement
{
    internal class Placeholder
    {
    }
}

namespace UnityEditor.Build
{
    internal class Placeholder
    {
    }
}

namespace UnityEngine.Rendering
{
    internal class Placeholder
    {
    }
}
