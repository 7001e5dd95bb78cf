/*
 * Attached to a camera, and run in the editor too, to export a top-down map once. Before the first
 * cull it makes the camera orthographic, looking straight down and rendering only layer 21. After
 * that render it reads the screen, sets every pixel to black or white and saves both a PNG and a
 * 256-by-256 byte grid under the data path's CC_ServerMap folder. DoMake sets the base file name
 * and must be called before that first render; the done flag blocks any later export.
 */
using UnityEngine;
using System.IO;

[ExecuteInEditMode]
public class MapGenerator : MonoBehaviour
{
    GameObject mainCameraObj;

    /// <summary>
    /// Sits above the centre of the 256-unit square, so an orthographicSize of 128 spans 256 units
    /// vertically.
    /// </summary>
    Vector3 cameraPos = new Vector3(128.0f, 300.0f, 128.0f);

    const int MAP_SIZE = 256;

    string fileName = "";

    private bool done = false;

    public void DoMake(string name)
    {
        fileName = name;
    }

    void SaveFile(string fileName, byte[] data)
    {
        Stream s = new FileStream(Application.dataPath + "/CC_ServerMap/" + fileName, FileMode.Create);
        BinaryWriter writer = new BinaryWriter(s);
        writer.Write(data);
        s.Close();
    }

    void OnPreCull()
    {
        if (!done)
        {
            Camera cam = GetComponent<Camera>();
            cam.orthographic = true;
            cam.orthographicSize = MAP_SIZE / 2;
            cam.backgroundColor = new Color(0.0f, 0.0f, 0.0f);
            cam.gameObject.transform.position = cameraPos;
            cam.gameObject.transform.Rotate(new Vector3(1, 0, 0), 90);
            cam.cullingMask = 1 << 21;
        }
    }

    void OnPostRender()
    {
        if (!done)
        {
            done = true;

            if (fileName.Length == 0)
            {
                fileName = "server_map";
            }
            string pngFileName = fileName + ".png";
            fileName = fileName + ".bytes";

            // create a new empty texture  
            Texture2D tex = new Texture2D(Screen.width, Screen.height);

            // read the pixels from the render texture  
            tex.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0, false);
            tex.Apply();

            byte[] map = new byte[MAP_SIZE * MAP_SIZE];

            bool found = false;
            for (int x = 0; x < Mathf.Min(tex.width, MAP_SIZE); x++)
            {
                for (int y = 0; y < Mathf.Min(tex.height, MAP_SIZE); y++)
                {
                    // Only the leftmost 256 columns of the top 256 rows are read, with rows
                    // flipped so that y = 0 is the top row; if the screen is smaller, cells that
                    // are not read stay 0. Any nonzero colour channel counts as filled.
                    Color col = tex.GetPixel(x, tex.height - 1 - y);
                    if (col.r > 0 || col.g > 0 || col.b > 0)
                    {
                        col.r = 1;
                        col.g = 1;
                        col.b = 1;
                        col.a = 1;
                        // The grid is stored column by column: x = 3, y = 5 goes to index 3 * 256
                        // + 5 = 773.
                        map[x * MAP_SIZE + y] = 1;

                        found = true;
                    }

                    else
                    {
                        col.r = 0;
                        col.g = 0;
                        col.b = 0;
                        col.a = 1;

                        map[x * MAP_SIZE + y] = 0;
                    }

                    tex.SetPixel(x, tex.height - 1 - y, col);
                }
            }

            // The PNG shows the black-and-white pixels, because SetPixel has rewritten them.
            var bytes = tex.EncodeToPNG();        

            SaveFile(pngFileName, bytes);
            SaveFile(fileName, map);
            // found stays false only when every pixel that was read is black.
            if (!found&&!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debug.LogError("导出的图没有数据，请查看导航片材质！");
            }
        }
    }
}
