/*
 * Stand-in for the touch-input asset's CFInput class (not served by any registry): a button is
 * held while the host holds it through Host.Buttons.
 */
public static class CFInput
{
	public static bool GetButton(string name)
	{
		return UnityEngine.Host.Buttons.Contains(name);
	}
}
