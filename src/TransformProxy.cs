/*
 * Lets callers reorder this object among its siblings through a component method.
 */
using UnityEngine;

namespace Utility
{
	public class TransformProxy : MonoBehaviour {

		public void SetSiblingIndex(int index)
		{
			this.transform.SetSiblingIndex(index);
		}

	}

}
