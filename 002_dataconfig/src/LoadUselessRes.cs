/*
 * Opens and immediately closes a random-sized batch of PNG files found anywhere under
 * StreamingAssets/UselessRes, but only when the iOS check environment reports true.
 * StartLoadUselessRes stores the file list in static state and starts a coroutine through
 * GameKernel, which works through that list ten files per frame.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Framework;
    public static class LoadUselessRes
    {
        private static string path = Application.streamingAssetsPath + "/UselessRes";
        private static FileInfo[] picFileInfos;
        private static int currLoadIndex = 0;
        private static FileStream fileStream;

        public static void StartLoadUselessRes()
        {
            if (!NS_VersionUpdate.AssetUpdateManager.IsIosCheckEnv())
            {
                return;
            }

            DirectoryInfo folder = new DirectoryInfo(path);
            if (folder == null)
            {
                return;
            }
            picFileInfos = folder.GetFiles("*.png", SearchOption.AllDirectories);
            if (picFileInfos != null && picFileInfos.Length > 0)
            {
                GameKernel.StartMonoCoroutine(StartLoadPic());
            }
        }

        private static System.Collections.IEnumerator StartLoadPic()
        {
            // The integer overload of Random.Range excludes its upper bound, so ran is between 50
            // and 79.
            int ran = UnityEngine.Random.Range(50, 80);
            // Caps the count at the number of files found: with 120 files and ran = 63, 63 files
            // are opened; with 30 files, all 30 are.
            int max = picFileInfos.Length > ran ? ran : picFileInfos.Length;
            int min = max;
            int currLoadCount = 0; 
            for (int i = 0; i < min; i++)
            {
                fileStream = File.Open(picFileInfos[i].FullName, FileMode.Open);
                fileStream.Close();
                fileStream = null;

                // Waits for the end of the frame after every tenth file, so 63 files span seven
                // frames.
                if (++currLoadCount >= 10)
                {
                    currLoadCount = 0;
                    yield return new WaitForEndOfFrame();
                }
            }
        }

    }
