/*
 * Replaces the inspector for Readme assets with one that draws nothing, because both overrides
 * below are empty.
 */
using UnityEditor;
using UnityEditorInternal;
using UnityEditor.SceneManagement;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEditor.PackageManager;
using UnityEditor.PackageManager.Requests;
using PackageInfo = UnityEditor.PackageManager.PackageInfo;

[InitializeOnLoad]
[CustomEditor(typeof(Readme))]
public class ReadmeEditor : Editor
{
	/// <summary>
	/// An empty override hides the default inspector header.
	/// </summary>
	override protected void OnHeaderGUI() { }

	public override void OnInspectorGUI()
	{
	}
}
