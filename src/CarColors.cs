/*
 * Hands out car colours from a fixed palette without repeats: Get refills the shared list through
 * Set when it is empty, then draws a random entry and removes it.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarColors {

	public static List<Color> mColors = new List<Color> ();

	public static void Set(){
		mColors.Add(new Color(0.12941177f,0.12941177f,0.12941177f));
		mColors.Add(new Color(0.8235294f,0.8235294f,0.8235294f));
		mColors.Add(new Color(0.7254902f,0f,0f));
		mColors.Add(new Color(0.28627452f,0.45490196f,0.6901961f));
		mColors.Add(new Color(0.039215688f,0.19607843f,0.39215687f));
		mColors.Add(new Color(0.3529412f,0.3529412f,0.3529412f));
		mColors.Add(new Color(0.6666667f,0.6666667f,0.6666667f));
		mColors.Add(new Color(0.11764706f,0.39215687f,0.039215688f));
		mColors.Add(new Color(0.8235294f,0.62352943f,0f));
		mColors.Add(new Color(0f,0.27450982f,0f));
		mColors.Add(new Color(0.54901963f,0.39215687f,0.039215688f));
		mColors.Add(new Color(0.34509805f,0.09411765f,0.13725491f));
		mColors.Add(new Color(0.3137255f,0.19607843f,0.039215688f));
		mColors.Add(new Color(0.627451f,0.23529412f,0.039215688f));
	}

	public static Color Get(){
		if(mColors.Count == 0){
			Set();
		}

		// The integer Range excludes its upper bound, so every index from 0 to Count-1 can be
		// picked; with a full palette of fourteen, the next call draws from thirteen.
		Color color = mColors[Random.Range(0,mColors.Count)];
		mColors.Remove(color);
		return color;
	}

}
