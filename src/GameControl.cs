/*
 * Runs the alphabet matching screen: each frame, while any of the 26 letter pairs is unmatched, it
 * tests whether the sprite bounds of each letter's first object overlap those of its second. It
 * records each overlap in a flag and a 0-or-1 number, and shows 26 minus the matched count in
 * refToScore. No code here clears a flag, so a pair counts as matched from its first overlap on,
 * even if the objects are moved apart later. Once all 26 flags are true, every second object is
 * snapped onto its partner, and after 480 frames the scene named in nextScean is loaded. Player
 * can also set some flags directly.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameControl : MonoBehaviour
{
    public GameObject YouWinTag;

    /// <summary>
    /// Pair objects, letter 1 with letter 2 (A1 with A2 and so on). Each needs a SpriteRenderer,
    /// since Update reads its bounds every frame. The second objects are the ones moved on
    /// completion.
    /// </summary>
    public GameObject A1, B1, C1, D1, E1, F1, G1, H1, I1, J1, K1, L1, M1, N1, O1, P1, Q1, R1, S1, T1, U1, V1, W1, X1, Y1, Z1;
    public GameObject A2, B2, C2, D2, E2, F2, G2, H2, I2, J2, K2, L2, M2, N2, O2, P2, Q2, R2, S2, T2, U2, V2, W2, X2, Y2, Z2;

    /// <summary>
    /// Match flags for A to Y; Zz is declared at the end of the class as a private field. This
    /// class only ever sets a flag to true.
    /// </summary>
    public bool Aa = false,  Bb = false,  Cc = false,  Dd = false,  Ee = false,  Ff = false,  Gg = false,  Hh = false,  Ii = false,  Jj = false,  Kk = false,  Ll = false,  Mm = false,  Nn = false,  Oo = false,  Pp = false,  Qq = false,  Rr = false,  Ss = false,  Tt = false,  Uu = false,  Vv = false, Ww = false, Xx = false, Yy = false;
    
    /// <summary>
    /// Each is 0 until its pair first overlaps, then 1. They are subtracted from score, so each
    /// match lowers the count by exactly one and a repeated overlap cannot lower it twice.
    /// </summary>
    float Aan = 0, Bbn = 0, Ccn = 0, Ddn = 0, Een = 0, Ffn = 0, Ggn = 0, Hhn = 0, Iin = 0, Jjn = 0, Kkn = 0, Lln = 0, Mmn = 0, Nnn = 0, Oon = 0, Ppn = 0, Qqn = 0, Rrn = 0, Ssn = 0, Ttn = 0, Uun = 0, Vvn = 0, Wwn = 0, Xxn = 0, Yyn = 0;

    float timeToNextScreen;
    float second;

    /// <summary>
    /// Scene loaded once the completion delay ends; it is public, so an Inspector value replaces
    /// this default.
    /// </summary>
    public string nextScean = "Scene3";
    public string resetScean = "Scene1";

    /// <summary>
    /// The count is written into this text each frame while any pair is unmatched.
    /// </summary>
    public TextMesh refToScore;
    /// <summary>
    /// Any Inspector value is overwritten by Start with 26.
    /// </summary>
    public float score;
    
    /// <summary>
    /// Last computed count of unmatched pairs, as shown on screen.
    /// </summary>
    public float scoreall;
   
    void Start()
    {
        timeToNextScreen = 0f;
        second = 5f;
        // Start value of the counter. With no pairs matched the text shows 26, and each matched
        // pair lowers it by one.
        score = 26f;
    }

    void Update()
    {
        // Guard: the checks and the text update run only while some flag is false. In the frame
        // the last pair matches, the text is still refreshed and shows 0; after that it is left as
        // it is.
        if (Aa == false || Bb == false || Cc == false || Dd == false || Ee == false || Ff == false || Gg == false || Hh == false || Ii == false || Jj == false || Kk == false || Ll == false || Mm == false || Nn == false || Oo == false || Pp == false || Qq == false || Rr == false || Ss == false || Tt == false || Uu == false || Vv == false || Ww == false || Xx == false || Yy == false || Zz == false)
        {
            // Bounds.Intersects compares world-space axis-aligned boxes, so overlapping rectangles
            // count even where the drawn letters inside them do not touch.
            if (A1.GetComponent<SpriteRenderer>().bounds.Intersects(A2.GetComponent<SpriteRenderer>().bounds))
            {
                // Setting the flag and its number together keeps the pair counted; neither is
                // cleared if the objects separate again.
                Aa = true;
                Aan = 1f;
            }

            if (B1.GetComponent<SpriteRenderer>().bounds.Intersects(B2.GetComponent<SpriteRenderer>().bounds))
            {
                Bb = true;
                Bbn = 1f;
            }

            if (C1.GetComponent<SpriteRenderer>().bounds.Intersects(C2.GetComponent<SpriteRenderer>().bounds))
            {
                Cc = true;
                Ccn = 1f;
            }

            if (D1.GetComponent<SpriteRenderer>().bounds.Intersects(D2.GetComponent<SpriteRenderer>().bounds))
            {
                Dd = true;
                Ddn = 1f;
            }

            if (E1.GetComponent<SpriteRenderer>().bounds.Intersects(E2.GetComponent<SpriteRenderer>().bounds))
            {
                Ee = true;
                Een = 1f;
            }

            if (F1.GetComponent<SpriteRenderer>().bounds.Intersects(F2.GetComponent<SpriteRenderer>().bounds))
            {
                Ff = true;
                Ffn = 1f;
            }

            if (G1.GetComponent<SpriteRenderer>().bounds.Intersects(G2.GetComponent<SpriteRenderer>().bounds))
            {
                Gg = true;
                Ggn = 1f;
            }

            if (H1.GetComponent<SpriteRenderer>().bounds.Intersects(H2.GetComponent<SpriteRenderer>().bounds))
            {
                Hh = true;
                Hhn = 1f;
            }

            if (I1.GetComponent<SpriteRenderer>().bounds.Intersects(I2.GetComponent<SpriteRenderer>().bounds))
            {
                Ii = true;
                Iin = 1f;
            }
            
            if (J1.GetComponent<SpriteRenderer>().bounds.Intersects(J2.GetComponent<SpriteRenderer>().bounds))
            {
                Jj = true;
                Jjn = 1f;
            }
            
            if (K1.GetComponent<SpriteRenderer>().bounds.Intersects(K2.GetComponent<SpriteRenderer>().bounds))
            {
                Kk = true;
                Kkn = 1f;
            }
            
            if (L1.GetComponent<SpriteRenderer>().bounds.Intersects(L2.GetComponent<SpriteRenderer>().bounds))
            {
                Ll = true;
                Lln = 1f;
            }
            
            if (M1.GetComponent<SpriteRenderer>().bounds.Intersects(M2.GetComponent<SpriteRenderer>().bounds))
            {
                Mm = true;
                Mmn = 1f;
            }
            
            if (N1.GetComponent<SpriteRenderer>().bounds.Intersects(N2.GetComponent<SpriteRenderer>().bounds))
            {
                Nn = true;
                Nnn = 1f;
            }
            
            if (O1.GetComponent<SpriteRenderer>().bounds.Intersects(O2.GetComponent<SpriteRenderer>().bounds))
            {
                Oo = true;
                Oon = 1f;
            }
            
            if (P1.GetComponent<SpriteRenderer>().bounds.Intersects(P2.GetComponent<SpriteRenderer>().bounds))
            {
                Pp = true;
                Ppn = 1f;
            }
            
            if (Q1.GetComponent<SpriteRenderer>().bounds.Intersects(Q2.GetComponent<SpriteRenderer>().bounds))
            {
                Qq = true;
                Qqn = 1f;
            }
            
            if (R1.GetComponent<SpriteRenderer>().bounds.Intersects(R2.GetComponent<SpriteRenderer>().bounds))
            {
                Rr = true;
                Rrn = 1f;
            }
            
            if (S1.GetComponent<SpriteRenderer>().bounds.Intersects(S2.GetComponent<SpriteRenderer>().bounds))
            {
                Ss = true;
                Ssn = 1f;
            }

            if (T1.GetComponent<SpriteRenderer>().bounds.Intersects(T2.GetComponent<SpriteRenderer>().bounds))
            {
                Tt = true;
                Ttn = 1f;
            }
            
            if (U1.GetComponent<SpriteRenderer>().bounds.Intersects(U2.GetComponent<SpriteRenderer>().bounds))
            {
                Uu = true;
                Uun = 1f;
            }
            
            if (V1.GetComponent<SpriteRenderer>().bounds.Intersects(V2.GetComponent<SpriteRenderer>().bounds))
            {
                Vv = true;
                Vvn = 1f;
            }
            
            if (W1.GetComponent<SpriteRenderer>().bounds.Intersects(W2.GetComponent<SpriteRenderer>().bounds))
            {
                Ww = true;
                Wwn = 1f;
            }
            
            if (X1.GetComponent<SpriteRenderer>().bounds.Intersects(X2.GetComponent<SpriteRenderer>().bounds))
            {
                Xx = true;
                Xxn = 1f;
            }
            
            if (Y1.GetComponent<SpriteRenderer>().bounds.Intersects(Y2.GetComponent<SpriteRenderer>().bounds))
            {
                Yy = true;
                Yyn = 1f;
            }
            // Uses Zz and Zzn, declared after Update; field order does not matter in C#.
            if (Z1.GetComponent<SpriteRenderer>().bounds.Intersects(Z2.GetComponent<SpriteRenderer>().bounds))
            {
                Zz = true;
                Zzn = 1f;
            }

            // The count and text follow the checks above, so the last match shows on screen.
            // Example: 3 pairs matched gives 26 - 3 = 23.
            scoreall = score - Aan - Bbn - Ccn - Ddn - Een - Ffn - Ggn - Hhn - Iin - Jjn - Kkn - Lln - Mmn - Nnn - Oon - Ppn - Qqn - Rrn - Ssn - Ttn - Uun - Vvn - Wwn - Xxn - Yyn - Zzn;
            // Concatenating a float prints whole values without a decimal point, so the text ends
            // in 23 rather than 23.0.
            refToScore.text = "Place the Alphabets with its coordinating pair:" + scoreall;
        }  
        // Completion: all 26 flags are true. Nothing resets the flags, so this block runs again
        // every frame after, repeating the snapping below until the scene changes.
        if ( Aa == true && Bb == true && Cc == true &&  Dd == true && Ee == true && Ff == true && Gg == true && Hh == true && Ii == true && Jj == true && Kk == true && Ll == true && Mm == true && Nn == true && Oo == true && Pp == true && Qq == true && Rr == true && Ss == true && Tt == true && Uu == true && Vv == true && Ww == true && Xx == true && Yy == true && Zz == true)
        {
            // Puts each second letter at its partner's x and y, at the same z of -1 that
            // AlphabetClass uses while a letter is dragged.
            A2.transform.position = new Vector3(A1.transform.position.x, A1.transform.position.y, -1);
            B2.transform.position = new Vector3(B1.transform.position.x, B1.transform.position.y, -1);
            C2.transform.position = new Vector3(C1.transform.position.x, C1.transform.position.y, -1);
            D2.transform.position = new Vector3(D1.transform.position.x, D1.transform.position.y, -1);
            E2.transform.position = new Vector3(E1.transform.position.x, E1.transform.position.y, -1);
            F2.transform.position = new Vector3(F1.transform.position.x, F1.transform.position.y, -1);
            G2.transform.position = new Vector3(G1.transform.position.x, G1.transform.position.y, -1);
            H2.transform.position = new Vector3(H1.transform.position.x, H1.transform.position.y, -1);
            I2.transform.position = new Vector3(I1.transform.position.x, I1.transform.position.y, -1);
            J2.transform.position = new Vector3(J1.transform.position.x, J1.transform.position.y, -1);
            K2.transform.position = new Vector3(K1.transform.position.x, K1.transform.position.y, -1);
            L2.transform.position = new Vector3(L1.transform.position.x, L1.transform.position.y, -1);
            M2.transform.position = new Vector3(M1.transform.position.x, M1.transform.position.y, -1);
            N2.transform.position = new Vector3(N1.transform.position.x, N1.transform.position.y, -1);
            O2.transform.position = new Vector3(O1.transform.position.x, O1.transform.position.y, -1);
            P2.transform.position = new Vector3(P1.transform.position.x, P1.transform.position.y, -1);
            Q2.transform.position = new Vector3(Q1.transform.position.x, Q1.transform.position.y, -1);
            R2.transform.position = new Vector3(R1.transform.position.x, R1.transform.position.y, -1);
            S2.transform.position = new Vector3(S1.transform.position.x, S1.transform.position.y, -1);
            T2.transform.position = new Vector3(T1.transform.position.x, T1.transform.position.y, -1);
            U2.transform.position = new Vector3(U1.transform.position.x, U1.transform.position.y, -1);
            V2.transform.position = new Vector3(V1.transform.position.x, V1.transform.position.y, -1);
            W2.transform.position = new Vector3(W1.transform.position.x, W1.transform.position.y, -1);
            X2.transform.position = new Vector3(X1.transform.position.x, X1.transform.position.y, -1);
            Y2.transform.position = new Vector3(Y1.transform.position.x, Y1.transform.position.y, -1);
            Z2.transform.position = new Vector3(Z1.transform.position.x, Z1.transform.position.y, -1);
            
            // The guard above no longer lets the count be recomputed, so this zero does not reach
            // the text; the display keeps the 0 from the final matching frame.
            score = 0;
            // Starts the countdown below; nothing in this class sets it back to false.
            timeDelay = true;

        }
        if(timeDelay)
        {
            // Counts Update calls, one per frame, so the wait is measured in frames, not seconds:
            // 480 frames is 8 seconds at 60 frames per second, or 16 seconds at 30.
            delay4++;
            if (delay4 >= 480)
            {
                delay4 = 0;
                // Loads nextScean in single mode, which replaces the current scene and this
                // component with it.
                SceneManager.LoadScene(nextScean);
                timeDelay = true;
            }
        }
    }
    /// <summary>
    /// Private, unlike the other flags, so neither Player nor the Inspector can set the Z match;
    /// only the overlap check sets it.
    /// </summary>
    bool Zz = false;
    float Zzn = 0;


    bool timeDelay = false;
    /// <summary>
    /// Public, so it shows in the Inspector; a nonzero value set there shortens the wait, since
    /// counting continues from it.
    /// </summary>
    public int delay4 = 0;
}
