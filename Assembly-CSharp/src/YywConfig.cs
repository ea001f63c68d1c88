/*
 * Yayawan channel settings in a lazily created shared instance. It enables account management and
 * the wizard flag and names the metadata key read by GetMetaData.
 */
using UnityEngine;

public class YywConfig : PlatformCommonInfo
{
	
	public static YywConfig yywConfig = null;
	
	public YywConfig ()
	{
		comefrom = "yayawan";
		loginBtnRemains = true;
		metaData = "yayawan_source_id";
		wizardApplication = true;
		accountManagement = true;
	}

	public static	YywConfig configInit ()
	{
		
		if (yywConfig == null) {
			yywConfig = new YywConfig ();
		}
		return yywConfig;
	}
}
