/*
 * Mirrors one string onto several TextMesh components that share a font material. Start takes a
 * TextMesh from each direct child, which must have one, and gives it matFont and the current text.
 * The strText setter then pushes new text to every collected mesh.
 */
using UnityEngine;
using System.Collections.Generic;

public class TextMeshF : MonoBehaviour
{
    public Material matFont;
    public List <TextMesh> textMeshList = new List<TextMesh> ();
    public string m_strText = "";
    public string strText 
    {
        get 
        {
            return m_strText;
        }
        set 
        {
            m_strText = value;
            for (int i = 0; i < textMeshList.Count; i++) 
            {
                textMeshList[i].text = m_strText;
            }
        }
    }


    void Start ()
    {
        for (int i = 0; i < transform.childCount; i++) 
        {
            TextMesh textMesh = transform.GetChild(i).gameObject.GetComponent<TextMesh>();
            // Appended, so any entries assigned in the inspector stay in the list and also receive
            // the text.
            textMeshList.Add(textMesh);
            textMesh.GetComponent<Renderer>().material = matFont;
            textMesh.text = m_strText;
        }
    }
}
