/*
 * Sets a text mesh's text on request and asserts on wake that the mesh is assigned.
 */
using UnityEngine;

namespace Buildings.OxygenBuildings
{
	public class AnimatedScore : MonoBehaviour
	{
		public tk2dTextMesh text;

		//------------------------------------------------------
		void Awake()
		{
			Assert.IsAssigned(text);
		}

		public void SetText(string _text)
		{
			if(text == null)
				return;
			text.text = _text;
		}
	}
}
