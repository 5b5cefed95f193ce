// Stand-in for what the More Games feed loaded, indexed by slot id from 1.
using UnityEngine;

public class ManagingScript
{
	public static int LoadedIcons;
	public static Sprite[] sprite;
	public static string[] Link;
}
