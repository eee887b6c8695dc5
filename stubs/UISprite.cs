// Stand-in for NGUI's sprite widget, which no registry serves: the sprite itself is not drawn here,
// and its inherited `enabled` shows or hides it.
using UnityEngine;

public class UISprite : MonoBehaviour {
}
