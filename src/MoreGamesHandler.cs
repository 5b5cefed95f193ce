/*
 * Shows a promo icon for slot id only when ads are enabled and at least id icons have loaded,
 * otherwise hiding the object; clicking opens the link at the same index.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;//list

public class MoreGamesHandler : MonoBehaviour
{
    public int id = 1;
	// Use this for initialization
	void Start ()
	{

		if (AdsManager.showad)
		{
			if (id == 1 && ManagingScript.LoadedIcons == 0)
			{
                gameObject.SetActive(false);
            }
			// For example, with LoadedIcons 2, ids 1 and 2 show while id 3 is hidden.
			if (id <= ManagingScript.LoadedIcons)
			{
				GetComponent<Image>().sprite = ManagingScript.sprite[id];
			}
			else
			{
                gameObject.SetActive(false);
            }
		}
		else
		{
            gameObject.SetActive(false);
        }
    }
	
	public void OnClick()
	{
		Application.OpenURL(ManagingScript.Link[id]);
	}
}
