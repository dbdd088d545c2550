/*
 * Each GUI pass draws a title image over the top half of the screen and four image-styled buttons
 * below it; two buttons load scenes and two open web pages.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class mainmenuscript : MonoBehaviour {
	public GUIStyle mainmenu;
	public GUIStyle maininstruct;
	public GUIStyle mainmore;
	public Texture title;
	public GUIStyle androidstyle;
	// Use this for initialization
	void Start () {
	}
	void OnGUI(){
		GUI.DrawTexture(new Rect(0,0,camera.pixelWidth,(Screen.height/2)),title);
		// Screen.height is an int, so Screen.height/20 truncates first; at 800 pixels high this
		// top edge is 40*10 = 400, the midpoint.
		if(GUI.Button(new Rect((camera.pixelWidth/100)*31,Screen.height/20*10,(camera.pixelWidth/8)*3,(Screen.height/10)),"",mainmenu)){
			Application.LoadLevel (1);
		}
		if(GUI.Button(new Rect((camera.pixelWidth/100)*31,Screen.height/20*14,(camera.pixelWidth/8)*3,(Screen.height/10)),"",maininstruct)){
			Application.LoadLevel (4);
		}
		// At 12/20 of the height, this button shows between the two above it.
		if(GUI.Button(new Rect((camera.pixelWidth/100)*31,Screen.height/20*12,(camera.pixelWidth/8)*3,(Screen.height/10)),"",mainmore)){
			Application.OpenURL("http://zalnetor.example/");
		}
		if(GUI.Button(new Rect((camera.pixelWidth/100)*37,Screen.height/20*16,(camera.pixelWidth/20)*5,(Screen.height/10)),"",androidstyle)){
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.zalnetor.bbsim");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
