// Plain stand-in for NGUI's label: it keeps its text and colour and draws nothing.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
	public Color color;
}
