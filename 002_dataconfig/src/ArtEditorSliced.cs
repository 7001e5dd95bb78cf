/*
 * Lets a quality tier chosen in the inspector show or hide scene objects by tag at runtime. It
 * also pushes near and far cull ratios to CameraSet whenever they change. Start gathers every
 * Transform in the scene once. Update compares the tier and the ratios with the last values
 * applied and acts only when one of them changes.
 */
using UnityEngine;

public class ArtEditorSliced : MonoBehaviour 
{
    public enum eEditorSlice
    {
        eHight = 0,
        eMid,
        eLow
    }

    public eEditorSlice eType;
    /// <summary>
    /// Starts at eHight (value 0), so if eType stays at eHight, no tagged object is toggled until
    /// the tier changes.
    /// </summary>
    private eEditorSlice lastType;

    private Transform[] allTrams;

    public float cullVal;
    public float farCullVal;
    /// <summary>
    /// Starting at -1 makes the first Update push cullVal and farCullVal, unless both are -1.
    /// </summary>
    private float oldCull = -1;
    private float oldFarCull = -1;

	// Use this for initialization
	void Start () 
    {
        // Objects created after Start are not in this list, and ones destroyed since then are null
        // and skipped.
        allTrams = FindObjectsOfType<Transform>();
	}
	
	// Update is called once per frame
	void Update () 
    {
	    if(eType != lastType)
        {
            lastType = eType;
            bool bHight = false;
            bool bMid = false;
            // eHight shows both tags, eMid shows only MidSceneSet, and eLow hides both.
            if(eType == eEditorSlice.eHight)
            {
                bHight = true;
                bMid = true;
            }
            else if(eType == eEditorSlice.eMid)
            {
                bMid = true;
            }
            foreach(Transform objTrans in allTrams)
            {
                if(objTrans == null)
                {
                    continue;
                }
                if(objTrans.gameObject.CompareTag("HighSceneSet"))
                {
                    objTrans.gameObject.SetActive(bHight);
                }
                if(objTrans.gameObject.CompareTag("MidSceneSet"))
                {
                    objTrans.gameObject.SetActive(bMid);
                }
            }
        }

        if(oldCull != cullVal || oldFarCull != farCullVal)
        {
            oldCull = cullVal;
            oldFarCull = farCullVal;
            InitCameraCull();
        }
	}

    void InitCameraCull()
    {
        CameraSet camera = CameraSet.Instance;
        camera.nearDistRatio = cullVal;
        camera.farDistRatio = farCullVal;
        camera.ResetMainCamera();
    }
}
