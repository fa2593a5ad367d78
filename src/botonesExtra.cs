/*
 * Each GUI pass draws two image buttons in the transparente style: iconito at the top-left,
 * firmaelvetix centred 66 pixels above the bottom edge; each opens a web address when clicked.
 */
using UnityEngine;

public class botonesExtra : MonoBehaviour {
	public Texture2D iconito;
	public Texture2D firmaelvetix;
	public GUIStyle transparente=new GUIStyle();
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnGUI(){
		if(GUI.Button(new Rect(10,7,iconito.width,iconito.height),iconito,transparente)){
			Application.OpenURL("http://christmasar.blog.example");
		}
		if(GUI.Button(new Rect(Screen.width/2-firmaelvetix.width/2,Screen.height-firmaelvetix.height-66,firmaelvetix.width,firmaelvetix.height),firmaelvetix,transparente)){
			Application.OpenURL("http://blog.studio.example");
		}	
	}
}
