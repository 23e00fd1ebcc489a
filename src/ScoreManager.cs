using UnityEngine;

/// <summary>
/// Holds the count that ControlClass adds to when a pair is placed.
/// </summary>
public class ScoreManager : MonoBehaviour
{
    public int collecP = 0;
}
