/*
 * Runs a timed start-up sequence and a pause menu through static state in LIVES. Start arms the
 * sequence. Update then moves LIVES.START through a chain of codes that loads scene 1 after a
 * 12-second wait and then scene 2. OnGUI draws the menu while LIVES.PAUSE is set and LIVES.BEZPLAY
 * is zero. The menu has a play button, Twitter and Facebook buttons, and music and sound toggles
 * saved to PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using UnionAssets.FLE;
using UnityEngine.UI;

public class PauseMenuC : MonoBehaviour
{
    Texture MENUICON;

    /// <summary>
    /// When true, Update sets the listener volume to zero every frame, and the menu saves it as
    /// Music "on".
    /// </summary>
    public static bool musicONoff = false ;

    int wysprzyc;
    int szerprzyc;
    public GUIStyle FacebookGUI;
    public GUIStyle TwitterGUI;
    public GUIStyle PlayBK;
    private bool JuzNacisnietePlayAutomaczynie;
	public GUIStyle soundON;
    public GUIStyle soundOFF;
    public GUIStyle musicON;
    public GUIStyle musicOFF;

    public static bool soundsONoff = true ;
    

	// Use this for initialization
	void Start ()
	{
        JuzNacisnietePlayAutomaczynie = false;
        // Only a START of -11 is moved to -22, and Update acts on that on its next frame.
        if (LIVES.START == -11)
        {
            LIVES.START = -22;
        }
    }
    
	// Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
            {
                Application.Quit();
            }


        // This is reapplied every frame, so any other volume change lasts only until the next
        // Update.
        if (!musicONoff) { AudioListener.volume = 1.0f; }
        if (musicONoff) { AudioListener.volume = 0.0f; }

        if (LIVES.START == -22)
        {
            AudioListener.volume = 1.0f; poziomzero(); AudioListener.volume = 0.0f;
            
        }

        if (LIVES.START == -24) { poziomDwa(); }



    }

    void poziomzero()
    {
        Debug.Log("funk poziomzer\n") ;
        // Moving START off -22 at once stops Update from starting the coroutine again on later
        // frames.
        LIVES.START = -23;
        LIVES.PAUSE = false;
        LIVES.SzybPilki = 10.0f ;
        Debug.Log("SZYB pilki");
        StartCoroutine(OdczejakI_zaladuj());
    }

    void poziomDwa()
    {
        
        // START ends at -26, past the -24 that led to this call, so Update runs it only once.
        LIVES.START = -25;
        LIVES.PAUSE = false;
        LIVES.LEVEL = 2;
        LIVES.LIVES = 4;
        LIVES.PAUSE = true;
        LIVES.START = -26;
        
        Application.LoadLevel(LIVES.LEVEL);
    }

	void OnGUI()
	{
        if (LIVES.PAUSE && LIVES.BEZPLAY == 0)

        {
            // The layout uses rows a fifth of the screen height. At 1080 pixels a row is 216, so
            // the play button spans y 216 to 432 and is 80% of the width wide.
            wysprzyc = Screen.height / 5;
            szerprzyc = Screen.width;

        

           

            if (PlayBK != null && GUI.Button(new Rect(szerprzyc / 10, wysprzyc * 1, szerprzyc / 10 * 8, wysprzyc), "-", PlayBK))
            {

                LIVES.LEVEL = 3;
                LIVES.STAN = -11;
                Application.LoadLevel(LIVES.LEVEL);
                LIVES.PAUSE = false;

                LIVES.STAN = 1;
            }

            GUI.skin.button.fontSize = 15;

            if (TwitterGUI != null && GUI.Button(new Rect(Screen.width * 0.18f, wysprzyc * 4, wysprzyc * 0.55f, wysprzyc * 0.55f), "", TwitterGUI))
            {

                StartCoroutine(PostTwitterScreenshot());
            }


            if (FacebookGUI != null && GUI.Button(new Rect(Screen.width * 0.38f, wysprzyc * 4, wysprzyc * 0.55f, wysprzyc * 0.55f), "", FacebookGUI))
            {

                Application.OpenURL("https://www.facebook.com/example.page/");

            }

            // The flag picks which button of each pair is drawn. Because && skips GUI.Button for
            // the hidden one, each half of row three holds one toggle.
            if (musicON != null && musicONoff && GUI.Button(new Rect(0, wysprzyc * 3, szerprzyc / 2, 50), "", musicON))
            {
                musicONoff = false;
                PlayerPrefs.SetString("Music", "off");
            }

            if (musicOFF != null && musicONoff == false && GUI.Button(new Rect(0, wysprzyc * 3, szerprzyc / 2, 50), "", musicOFF))
            {
                musicONoff = true;
                PlayerPrefs.SetString("Music", "on");
            }          
            

            if (soundsONoff && GUI.Button(new Rect(szerprzyc / 2, wysprzyc * 3, szerprzyc / 2, 50), "", soundON))
            {

                soundsONoff = false;
                PlayerPrefs.SetString("Sounds", "off");
            }

            if (soundsONoff == false && GUI.Button(new Rect(szerprzyc / 2, wysprzyc * 3, szerprzyc / 2, 50), "", soundOFF))
            {

                soundsONoff = true;
                PlayerPrefs.SetString("Sounds", "on");
            }
        }
	 }

    

      IEnumerator OdczejakI_zaladuj()
    {
       
        // After the wait, scene 1 loads with four lives while paused, and START -24 makes Update
        // load scene 2 next.
        yield return new WaitForSeconds(12f);

        LIVES.LEVEL = 1;
        LIVES.LIVES = 4;
        LIVES.PAUSE = true;
        LIVES.START = -24;
        Application.LoadLevel(LIVES.LEVEL);
        Debug.Log("LADUJE POZ " + LIVES.LEVEL + "\n");
    }

   //показ скрина в твиттер
   IEnumerator PostTwitterScreenshot() {
        // ReadPixels needs the frame fully rendered, so the capture waits for the end of the
        // frame.
        yield return new WaitForEndOfFrame();

        int width = Screen.width;
        int height = Screen.height;
        Texture2D tex = new Texture2D( width, height, TextureFormat.RGB24, false );
        

        tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
        tex.Apply();
         
		UM_ShareUtility.TwitterShare("My app ScreehShot", tex);
        
        // The texture is freed once the share call returns.
        Destroy(tex);
    }




}
