// Stand-in for the ads service: no purchase has removed the ads, so they show.
public class AdsManager
{
	public static bool showad = true;
}
