/*
 * Lets the player drag with the left mouse button and, on release, tints green each selectable
 * whose pivot projects inside the dragged screen rectangle. Update builds the rectangles, and
 * OnGUI draws the last one.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class select : MonoBehaviour {
	public Transform[] selectables;
	public Texture2D texture;
	List<Vector3> positionsOnScreen;
	Vector3 originalPos, finalPos;
	Rect selectionRect, displayRect;
	
	void Start () {
		positionsOnScreen = new List<Vector3>();
		foreach(var trans in selectables)
			{
			positionsOnScreen.Add(camera.WorldToScreenPoint(trans.position));
			}
		}
	
	void Update () {
		if(Input.GetMouseButtonDown(0)){
			originalPos.x = Input.mousePosition.x;
			originalPos.y = Input.mousePosition.y;
		}
		else if(Input.GetMouseButtonUp(0)){
			finalPos.x = Input.mousePosition.x;
			finalPos.y = Input.mousePosition.y;
			
			// Min and Abs make the width and height positive whatever the drag direction.
			selectionRect = new Rect(Mathf.Min(originalPos.x, finalPos.x),
			                         Mathf.Min(originalPos.y, finalPos.y),
			                         Mathf.Abs(originalPos.x - finalPos.x),
			                         Mathf.Abs(originalPos.y - finalPos.y));
			
			// GUI y runs downward, so y is flipped: on a 600-pixel screen, mouse y 500 becomes
			// 100.
			displayRect = new Rect(Mathf.Min(originalPos.x, finalPos.x),
			                       Mathf.Min(Screen.height - originalPos.y, Screen.height - finalPos.y),
			                       Mathf.Abs(originalPos.x - finalPos.x),
			                       Mathf.Abs(Screen.height - originalPos.y - (Screen.height - finalPos.y)));

			foreach(var trans in selectables)
			{
				if(selectionRect.Contains(camera.WorldToScreenPoint(trans.position)))
				{
					trans.renderer.material.color = Color.green;
				}
			}	
		}		
	}

	void DrawQuad (Rect position, Color color) {
		texture.Apply();
		GUI.skin.box.normal.background = texture;
		GUI.skin.box.border = new RectOffset(6, 6, 6, 6);
		GUI.Box(position, GUIContent.none);
	}

	void OnGUI() {
		// Drawn on every GUI pass, so the box stays on screen until the next release.
		DrawQuad(displayRect, Color.red);
	}
}
