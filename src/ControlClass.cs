/*
 * Tracks 26 lettered pairs of sprites and, once every pair has been brought together, snaps the
 * pairs into place and loads the next scene after a frame-counted delay. Each Update call tests
 * whether the renderer bounds of each pair's first and second object overlap, and records the
 * result in that pair's flag. Most flags latch true on the first overlap, while the B flag follows
 * the current overlap. When all 26 flags are true in the same frame, every second object is moved
 * onto its partner and a countdown starts. After 480 Update calls the scene named by nextScean is
 * loaded.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ControlClass : MonoBehaviour
{

    public GameObject YouWinTag;
    /// <summary>
    /// First object of each lettered pair. Each field must be assigned and must carry a
    /// SpriteRenderer, because Update reads its bounds every frame and the access throws otherwise.
    /// </summary>
    public GameObject A1, B1, C1, D1, E1, F1, G1, H1, I1, J1;
    public GameObject K1, L1, M1, N1, O1, P1, Q1, R1, S1, T1;
    public GameObject U1, V1, W1, X1, Y1, Z1;
    /// <summary>
    /// Second object of each pair, matched to the first by letter. When all pairs are complete,
    /// each is moved onto its partner's x and y.
    /// </summary>
    public GameObject A2, B2, C2, D2, E2, F2, G2, H2, I2, J2;
    public GameObject K2, L2, M2, N2, O2, P2, Q2, R2, S2, T2;
    public GameObject U2, V2, W2, X2, Y2, Z2;

    /// <summary>
    /// Scene that Update loads once delay4 reaches 480 after every pair has matched.
    /// </summary>
    public string nextScean = "YouWin";
    public string resetScean = "Scene1";

    /// <summary>
    /// One flag per pair, set from the bounds overlap of that pair. All 26 must be true in the same
    /// frame to start the countdown.
    /// </summary>
    bool Aa, Bb, Cc, Dd, Ee, Ff, Gg, Hh, Ii, Jj, Kk, Ll, Mm;
    bool Nn, Oo, Pp, Qq, Rr, Ss, Tt, Uu, Vv, Ww, Xx, Yy, Zz;

    float timeToNextScreen;
    float second;
    public TextMesh refToScore;
    /// <summary>
    /// Must be assigned before the D pair first overlaps, because that frame increments its
    /// collecP.
    /// </summary>
    public ScoreManager refToScoreManager;

    /// <summary>
    /// Becomes true on the first frame that all pairs match. Nothing in this class sets it back to
    /// false, so the countdown keeps running once it has started.
    /// </summary>
    bool timeDelay = false;
    /// <summary>
    /// Starts at 26, one for each pair. Nothing in this class changes it.
    /// </summary>
    public int score = 26;

    public bool collect = false;
    /// <summary>
    /// Counts Update calls since the countdown began. Start does not reset it, so a value set in
    /// the Inspector becomes the starting count and shortens the wait.
    /// </summary>
    public int delay4 = 0;

    void Start()
    {
        timeToNextScreen = 0;
        second = 5f;

    }

    /// <summary>
    /// Runs once per frame in a fixed order: it checks every pair, tests for completion, then
    /// advances the countdown. Because of this order, completion is judged on flags updated in the
    /// same frame.
    /// </summary>
    void Update()
    {
        //Aa
        if (A1.GetComponent<SpriteRenderer>().bounds.Intersects(A2.GetComponent<SpriteRenderer>().bounds))
        {
            // The flag latches: once the A pieces have overlapped, separating them later does not
            // clear it.
            if (Aa == false)
            {
                Aa = true;
            }
        }
        //Bb
        if (B1.GetComponent<SpriteRenderer>().bounds.Intersects(B2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Bb == false)
            {
                Bb = true;
            }
        }
        // Unlike the other pairs, the B flag is cleared as soon as the pieces stop overlapping. B
        // must therefore still overlap on the frame the completion test runs.
        if (!B1.GetComponent<SpriteRenderer>().bounds.Intersects(B2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Bb == true)
            {
                Bb = false;
            }
        }
        //Cc
        if (C1.GetComponent<SpriteRenderer>().bounds.Intersects(C2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Cc == false)
            {
                Cc = true;
            }
        }
        //Dd
        if (D1.GetComponent<SpriteRenderer>().bounds.Intersects(D2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Dd == false)
            {
                Dd = true;
                // collecP rises by one only on the first overlap. Dd is false only before then and
                // nothing here resets it, so repeated overlaps add nothing.
                refToScoreManager.collecP += 1;
            }
        }
   
        //Ee
        if (E1.GetComponent<SpriteRenderer>().bounds.Intersects(E2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Ee == false)
            {
                Ee = true;
            }
      
            }
        //Ff
        if (F1.GetComponent<SpriteRenderer>().bounds.Intersects(F2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Ff == false)
            {
                Ff = true;
            }
      
            }
        //Gg
        if (G1.GetComponent<SpriteRenderer>().bounds.Intersects(G2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Gg == false)
            {
                Gg = true;
            }
     
            }
        //Hh
        if (H1.GetComponent<SpriteRenderer>().bounds.Intersects(H2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Hh == false)
            {
                Hh = true;
            }
      
            }
        //Ii
        if (I1.GetComponent<SpriteRenderer>().bounds.Intersects(I2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Ii == false)
            {
                Ii = true;
            }
   
            }
        //Jj
        if (J1.GetComponent<SpriteRenderer>().bounds.Intersects(J2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Jj == false)
            {
                Jj = true;
            }
            }
        //Kk
        if (K1.GetComponent<SpriteRenderer>().bounds.Intersects(K2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Kk == false)
            {
                Kk = true;
            }
            }

        //Ll
        if (L1.GetComponent<SpriteRenderer>().bounds.Intersects(L2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Ll == false)
            {
                Ll = true;
            }
            }
        //Mm
        if (M1.GetComponent<SpriteRenderer>().bounds.Intersects(M2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Mm == false)
            {
                Mm = true;
            }
            }
        //NN
        if (N1.GetComponent<SpriteRenderer>().bounds.Intersects(N2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Nn == false)
            {
                Nn = true;
            }
            }
        //Oo
        if (O1.GetComponent<SpriteRenderer>().bounds.Intersects(O2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Oo == false)
            {
                Oo = true;
            }
            }
        //Pp
        if (P1.GetComponent<SpriteRenderer>().bounds.Intersects(P2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Pp == false)
            {
                Pp = true;
            }
            }
        //Qq
        if (Q1.GetComponent<SpriteRenderer>().bounds.Intersects(Q2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Qq == false)
            {
                Qq = true;
            }
            }
        //Rr
        if (R1.GetComponent<SpriteRenderer>().bounds.Intersects(R2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Rr == false)
            {
                Rr = true;
            }
            }
        //Ss
        if (S1.GetComponent<SpriteRenderer>().bounds.Intersects(S2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Ss == false)
            {
                Ss = true;
            }
            }
        //Tt
        if (T1.GetComponent<SpriteRenderer>().bounds.Intersects(T2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Tt == false)
            {
                Tt = true;
            }
            }
        //Uu
        if (U1.GetComponent<SpriteRenderer>().bounds.Intersects(U2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Uu == false)
            {
                Uu = true;
            }
            }
        //Vv
        if (V1.GetComponent<SpriteRenderer>().bounds.Intersects(V2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Vv == false)
            {
                Vv = true;
            }
            }
        //Ww
        if (W1.GetComponent<SpriteRenderer>().bounds.Intersects(W2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Ww == false)
            {
                Ww = true;
            }
            }
        //Xx
        if (X1.GetComponent<SpriteRenderer>().bounds.Intersects(X2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Xx == false)
            {
                Xx = true;
            }
            }
       
        //Yy
        if (Y1.GetComponent<SpriteRenderer>().bounds.Intersects(Y2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Yy == false)
            {
                Yy = true;
            }
            }
        //Zz
        if (Z1.GetComponent<SpriteRenderer>().bounds.Intersects(Z2.GetComponent<SpriteRenderer>().bounds))
        {
            if (Zz == false)
            {
                Zz = true;
            }
            }

        // Checked every frame. Because the flags stay true, this block keeps running on every
        // later frame as well.
        if (Aa == true && Bb == true && Cc == true && Dd == true && Ee == true && Ff == true && Gg == true && Hh == true && Ii == true && Jj == true && Kk == true && Ll == true && Mm == true && Nn == true && Oo == true && Pp == true && Qq == true && Rr == true && Ss == true && Tt == true && Uu == true && Vv == true && Ww == true && Xx == true && Yy == true && Zz == true)
        {
            // Each second piece takes its partner's x and y, with z fixed at -1. Since this
            // repeats every frame, the pieces stay pinned during the countdown, and B1 and B2 keep
            // overlapping so Bb stays true.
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

            timeDelay = true;
        }
        if (timeDelay == true)
        {
            // Counted per Update call rather than by elapsed time, so the wait depends on frame
            // rate. At 60 frames per second, 480 calls take about 8 seconds; at 30, about 16.
            delay4 += 1;
            if (delay4 >= 480)
            {
                delay4 = 0;
                // Loads nextScean, replacing the currently loaded scenes.
                SceneManager.LoadScene(nextScean);
                timeDelay = true;

            }
        }
    }
}
