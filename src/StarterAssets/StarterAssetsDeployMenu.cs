/*
 * Exposes a menu path constant and the StarterAssets folder path, built under the project's Assets
 * directory.
 */
using System.IO;
using UnityEditor;
using UnityEngine;

namespace StarterAssets
{
    public class StarterAssetsDeployMenu : ScriptableObject
    {
        public const string MenuRoot = "Tools/Starter Assets";

        public static string StarterAssetsInstallPath => Path.Combine(Application.dataPath, "StarterAssets");
    }
}
