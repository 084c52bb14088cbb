// Stand-in for the Cloud System Free asset, which is not here: the cloud component FadeCloud drives,
// and the asset's two namespaces the scripts name (nothing in them is used).
using UnityEngine;

/// <summary>A cloud whose Fading runs from 1 (shown) to 0 (faded out).</summary>
public class CS_Cloud : MonoBehaviour
{
	public float Fading = 1;
}

namespace CloudSystemFree
{
	class Placeholder { }
}

namespace CloudSystemFree.Gui.Sample.Instnatiate
{
	class Placeholder { }
}
