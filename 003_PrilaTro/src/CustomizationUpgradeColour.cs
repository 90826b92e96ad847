/*
 * Advances one shared GameObject's colour cycle by the frame time, reapplying its target alpha and
 * cycle settings on every call.
 */
using Microsoft.Xna.Framework;

namespace PrilaTro
{
	static class CustomizationUpgradeColour
	{
		public static GameObject UpgradeColour = new GameObject();

		public static void UdateCustomizeHighlightColour(float DeltaTime)
		{
			UpgradeColour.fTargetAlpha = 0.4f;
			UpgradeColour.ColourCycle(1.5f, 0.7f, 0.7f, 1.0f, 0.4f, 0.4f, 0.9f);
			UpgradeColour.UpdateColours(DeltaTime);
		}
	}
}
