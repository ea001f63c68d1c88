/*
 * Pairs a time value with a y position.
 */
using UnityEngine;

public class Time2Pos {
	public float time;
	public float posy;

	public Time2Pos(float t, float p) {
		time = t;
		posy = p;
	}
}
