using UnityEngine;

/// <summary>
/// Holds inspector-set references and a starting score of 26; no logic runs here.
/// </summary>
public class AlphabetPunchClass : MonoBehaviour
{

    public TextMesh refToScore;
    public ScoreManager refToScoreManager;
    public int score = 26;
    public bool hit = false;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
