using UnityEngine;

/// <summary>
/// The Readme asset that ReadmeEditor inspects.
/// </summary>
public class Readme : ScriptableObject
{
}
