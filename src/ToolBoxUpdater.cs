/*
 * Opening this editor window starts a coroutine that asks a server for a file name, downloads the
 * file with that name and writes it over the toolbox DLL in the project's Editor folder, then
 * shows a dialog.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEditor;
using UnityEngine;

public class ToolBoxUpdater : EditorWindow
{
	[MenuItem("Belrerel/Update Toolbox")]
	public static void ShowWindow()
	{
		GetWindow<ToolBoxUpdater>();
	}
	void OnEnable()
	{
        // The coroutine is ownerless, so it is not tied to this window object, and a new download
        // starts each time the window is enabled.
        Unity.EditorCoroutines.Editor.EditorCoroutineUtility.StartCoroutineOwnerless(DownloadUpdate());
	}
    IEnumerator DownloadUpdate()
    {
        string theItem = "BelrerelToolbox.dll";

        string versionURL = "http://toolbox-updates.example/Unity/ToolboxUpdate/getversion.php";
        WWW getFileName = new WWW(versionURL);
        yield return getFileName;

        // The text returned by the version request becomes the last part of the download address.
        string dllURL = "http://toolbox-updates.example/Unity/ToolboxUpdate/" + getFileName.text;
        WWW assetURLWWW = new WWW(dllURL);
        yield return assetURLWWW; 
        // A failed download stops here, before the existing DLL is deleted, so the old copy stays
        // in place.
        if (assetURLWWW.error != null) yield break;

        if (File.Exists(Application.dataPath + "/Belrerel/Editor/" + theItem))
        {        
            File.Delete(Application.dataPath + "/Belrerel/Editor/" + theItem);
        }  
        string writePath = Application.dataPath + "/Belrerel/Editor/" + theItem;
        while (!assetURLWWW.isDone)
        {
            yield return null;
        }
        File.WriteAllBytes(writePath, assetURLWWW.bytes);
        // The window closes only when the dialog's "Cool" button is pressed.
        if(EditorUtility.DisplayDialog("Belrerel Toolbox Updated", "Yay!!", "Cool"))
        {
            Close();
        }
        
    }
}
