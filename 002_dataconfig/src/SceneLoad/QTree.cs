/*
 * Keeps a singleton three-level quadtree over a 256 by 256 area whose 64 leaves each own a list of
 * scene object records, and loads or releases leaves as a tracked position moves. TempInitTestData
 * reads the scene data file into AreaGoInfo groups, builds the tree from pooled nodes, moves each
 * group's records into the leaf with the matching id, and then loads the leaf under the hero
 * position synchronously. After that, update finds the leaf under the given position at most once
 * a second. When that leaf changes, it releases the leaves the new leaf does not count as nearby
 * and loads its neighbour set asynchronously. A scene load start message clears the leaves, the
 * pools and the object loader, so each scene needs its own TempInitTestData call.
 */
using UnityEngine;
using Utility;
using System.Text;

namespace SceneLoad
{

    public class QTree
    {
        /// <summary>
        /// Depth of the tree below the root. With four children per branch this gives 1 + 4 + 16 =
        /// 21 branch nodes and 4^3 = 64 leaves, which matches the two pool sizes and the leaf
        /// array.
        /// </summary>
        public const int LEVEL_NUM = 3;
        const int LEAF_MAX_NUM = 0x40;
        const int NODE_MAX_NUM = 0x15;

        static QTree s_instance;
        public static QTree Instance
        {
            get
            {
                // The instance is created on first access, so init runs once and ClearData is
                // subscribed to the scene load start message only once.
                if (s_instance == null)
                {
                    s_instance = new QTree();
                    s_instance.init();
                }
                return s_instance;
            }
        }

        void init()
        {
            Messenger.AddListener<uint>("MSG_SCENE_LOAD_START", ClearData);
        }

        /// <summary>
        /// Pools for the leaf and branch objects used by CreateBranch. ClearData forces every
        /// pooled object back, so the next tree starts from a full pool.
        /// </summary>
        ObjectPoolArray<QTLeaf> m_leafBuilder = new ObjectPoolArray<QTLeaf>(LEAF_MAX_NUM);
        ObjectPoolArray<QTNode> m_nodeBuilder = new ObjectPoolArray<QTNode>(NODE_MAX_NUM);
        public QTNode TreeRoot;

        /// <summary>
        /// Set only after TempInitTestData finds at least one area in the scene file. ClearData
        /// resets it, and update does nothing while it is false, even though TreeRoot keeps its old
        /// value.
        /// </summary>
        bool BInitCfg = false;
        /// <summary>
        /// Last position passed in by RevPosFromLua. TempInitTestData uses it to load the starting
        /// leaf.
        /// </summary>
        Vector3 heroPos;
        public void RevPosFromLua(Vector3 pos)
        {
            heroPos = pos;
        }
        /// <summary>
        /// Runs on MSG_SCENE_LOAD_START and ignores the scene id. It empties and unregisters every
        /// leaf, returns all nodes to the pools, clears the object loader, turns the switch off and
        /// resets curID, so the next update after a rebuild starts from no current leaf.
        /// </summary>
        private void ClearData(uint sceneid)
        {
            BInitCfg = false;
            for (int i = 0; i < LearGrp.Length; i++)
            {
                QTLeaf l = LearGrp[i];
                if (l != null)
                {
                    l.clearData();
                }
                LearGrp[i] = null;
            }
            m_leafBuilder.ForceRecoverAllObject();
            m_nodeBuilder.ForceRecoverAllObject();
            LeafObjLoader.Instance.ClearData();
            LeafObjLoader.Instance.UnloadRes();
            mSwitchOnOff = false;
            curID = -1;
        }
        //editor use
        public void SaveStr(StringBuilder sb)
        {
            QTLeaf l = null;
            for (int i = 0; i < LearGrp.Length; i++)
            {
                l = LearGrp[i];
                if (l != null)
                {
                    l.toEditorString(sb);
                }
            }

        }

        /// <summary>
        /// Time.time of the last update pass that got past the throttle. Starting at -1 lets the
        /// first call run.
        /// </summary>
        float lastTime = -1.0f;
        /// <summary>
        /// Builds the subtree recursively from the pools. A nonzero depth gives a branch with four
        /// children at depth - 1, and depth 0 gives a leaf registered in LearGrp under its grid id.
        /// </summary>
        public QTNode CreateBranch(int depth, Rect rect)
        {
            QTNode node = null;
            if (depth != 0)
            {
                node = m_nodeBuilder.GetObject();
                node.depth = depth;
                node.rect = rect;
                float v = rect.height / 2.0f;
                // The child rect starts at the parent's centre with half the size and is then
                // shifted by half the height to visit each quadrant. For the root (0,0,256,256),
                // grp[0] sits at (128,128), grp[1] at (0,128), grp[2] at (0,0) and grp[3] at
                // (128,0), each 128 wide.
                Rect rectNext = new Rect(rect.center, rect.size / 2.0f);


                node.grp[0] = CreateBranch(depth - 1, rectNext);
                rectNext.x -= v;
                node.grp[1] = CreateBranch(depth - 1, rectNext);
                rectNext.y -= v;
                node.grp[2] = CreateBranch(depth - 1, rectNext);
                rectNext.x += v;
                node.grp[3] = CreateBranch(depth - 1, rectNext);
            }
            else
            {
                node = m_leafBuilder.GetObject();
                node.depth = depth;
                node.rect = rect;
                // Leaves are 32 wide and sit on multiples of 32, so y / 4 equals row * 8 and the
                // id is column + row * 8, the same as CalcLeafID. For example, a leaf at (96,64)
                // gets 3 + 16 = 19.
                node.id = (int)rect.x / 32 + (int)rect.y / 4;
                if (node.id >= 0 && node.id < LearGrp.Length)
                {
                    LearGrp[node.id] = node as QTLeaf;
                    InitNearBy(node.id, (int)rect.x, (int)rect.y);
                }
            }
            return node;
        }


        //得到附近的QTLeaf
        void InitNearBy(int id, int x, int y, int glap = 32)
        {
            QTLeaf node = LearGrp[id];
            node.nearByGrp[0] = CalcLeafID(x, y, glap);
            node.nearByGrp[1] = CalcLeafID(x - glap, y + glap, glap);
            node.nearByGrp[2] = CalcLeafID(x, y + glap, glap);
            node.nearByGrp[3] = CalcLeafID(x + glap, y + glap, glap);
            node.nearByGrp[4] = CalcLeafID(x - glap, y, glap);
            node.nearByGrp[5] = CalcLeafID(x + glap, y, glap);
            node.nearByGrp[6] = CalcLeafID(x - glap, y - glap, glap);
            node.nearByGrp[7] = CalcLeafID(x, y - glap, glap);
            node.nearByGrp[8] = CalcLeafID(x + glap, y - glap, glap);
        }

        //输入坐标得到所在
        int CalcLeafID(int x, int y, int glap = 32)
        {
            int id = x / glap + y / glap * 8;
            if (id < 0)
                id = -1;
            return id;
        }



        /// <summary>
        /// Moves each area's records into the leaf whose id matches leafID, walking from the end so
        /// they land in reverse order, and then empties the area's list. Areas whose id has no leaf
        /// keep their records.
        /// </summary>
        public void InitTreeLeaf(System.Collections.Generic.List<AreaGoInfo> lstArea)
        {
            QTLeaf leaf = null;
            AreaGoInfo info = null;
            for (int i = 0; i < lstArea.Count; i++)
            {
                info = lstArea[i];
                if (info != null)
                {
                    leaf = FindLeafByID(info.leafID);
                    if (leaf != null)
                    {
                        for (int j = info.LstGoInfo.Count - 1; j >= 0; j--)
                        {
                            leaf.Lst.Add(info.LstGoInfo[j]);
                        }
                        info.LstGoInfo.Clear();
                    }
                }
            }
        }

        //编辑器trick
        public void InitTreeForEditor(System.Collections.Generic.List<GOInfo> lst)
        {
            if (TreeRoot != null && lst != null)
            {
                GOInfo ginfo = null;
                QTLeaf leaf = null;
                for (int i = 0; i < lst.Count; i++)
                {
                    ginfo = lst[i];
                    if (ginfo != null)
                    {
                        leaf = FindLeafByPos(TreeRoot, ginfo.Go.transform.position) as QTLeaf;
                        if (leaf != null)
                        {
                            leaf.Lst.Add(ginfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads only the leaf under pos, synchronously, and makes it the current area list. curID
        /// is not set here, so while it is still -1 the next update sees a change and loads the
        /// neighbours.
        /// </summary>
        private void OnlyUpdateOneArea(Vector3 pos)
        {
            if (TreeRoot == null)
                return;
            QTNode tNode = FindLeafByPos(TreeRoot, pos);
            curLstArea.Clear();
            if (tNode != null)
            {
                curLstArea.Add(tNode.id);
                UpdateLeaf(curLstArea, true, true);
            }

        }

        /// <summary>
        /// Throttled by Time.time to one pass per second, and skipped until the scene data has been
        /// loaded and the tree built.
        /// </summary>
        public void update(float time, Vector3 pos)
        {
            if (TreeRoot == null || BInitCfg == false)
                return;

            if (Time.time - lastTime < 1.0f)
                return;
            lastTime = Time.time;
            //寻找不同的部分
            int newTemp = -1;
            QTNode qt = FindLeafByPos(TreeRoot, pos);
            if (qt != null)
                newTemp = qt.id;

            if (updateArea(newTemp, qt))
            {
                UpdateLeaf(nowRecovery, false);
            }
        }





        /// <summary>
        /// Returns false when the leaf id is unchanged. Otherwise it adds to nowRecovery every
        /// current id that the new leaf does not count as nearby, or every current id if the
        /// position is outside the tree. It then rebuilds curLstArea from the new leaf's neighbour
        /// ids without -1 and flags the loader that a new area began.
        /// </summary>
        bool updateArea(int newArea, QTNode qt)
        {
            if (newArea == curID)
                return false;

            curID = newArea;
            if (qt != null)
            {
                for (int i = curLstArea.Count - 1; i >= 0; i--)
                {
                    if (!qt.isNearBy(curLstArea[i]))
                    {
                        nowRecovery.Add(curLstArea[i]);
                    }
                }
            }
            else
            {
                //保证所有都回收
                for (int i = 0; i < curLstArea.Count; i++)
                {
                    nowRecovery.Add(curLstArea[i]);
                }
            }

            curLstArea.Clear();
            if (qt != null)
            {
                int[] temp = qt.GetNearBy();
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i] != -1)
                    {
                        curLstArea.Add(temp[i]);
                    }
                }
            }

            // Recovered leaves are released first and the new set is loaded asynchronously after
            // that. Clearing nowRecovery afterwards leaves it empty between area changes.
            UpdateLeaf(nowRecovery, false);
            UpdateLeaf(curLstArea, true, false);
            nowRecovery.Clear();
            LeafObjLoader.Instance.BeginLoadNewArea = true;

            return true;
        }
        /// <summary>
        /// Calls update(Load, isSync) on each existing leaf whose id is below the array length,
        /// walking from the end of the list. Ids of 64 or more from edge neighbours are skipped
        /// here.
        /// </summary>
        void UpdateLeaf(System.Collections.Generic.List<int> lst, bool Load = true, bool isSync = false)
        {
            QTLeaf l = null;
            int len = LearGrp.Length;
            for (int i = lst.Count - 1; i >= 0; i--)
            {
                if (lst[i] < len)
                {
                    l = LearGrp[lst[i]];
                    if (l != null)
                    {
                        l.update(Load, isSync);
                    }
                }
            }
        }
        /// <summary>
        /// Descends from qt into the first child, in grp order, whose area contains pos, and
        /// returns the leaf reached. It returns null when qt is null or no child claims the
        /// position.
        /// </summary>
        public QTNode FindLeafByPos(QTNode qt, Vector3 pos)
        {
            if (qt == null)
                return null;

            if (qt.IsInArea(pos) && qt.isLeaf)
                return qt;

            for (int i = 0; i < 4; i++)
            {
                if (qt.grp[i] != null && qt.grp[i].IsInArea(pos))
                {
                    return FindLeafByPos(qt.grp[i], pos);
                }
            }

            return null;
        }


        /// <summary>
        /// Hands the object to the leaf with leafID together with the current renderer switch, so
        /// objects added after SetRendererInfoSwitch start in the same state. Unknown ids are
        /// ignored.
        /// </summary>
        public bool AddGameObject2Leaf(GameObject obj, int leafID, int infoID)
        {
            QTLeaf leaf = FindLeafByID(leafID);
            if (leaf != null)
            {
                leaf.UpdateGoInfo(obj, infoID, mSwitchOnOff);
            }
            return false;

        }
        /// <summary>
        /// Returns null for ids outside 0..63 and for empty slots.
        /// </summary>
        private QTLeaf FindLeafByID(int id)
        {
            if (id < LearGrp.Length && id >= 0)
                return LearGrp[id];
            return null;
        }

        /// <summary>
        /// Order matters here. The file must yield at least one area, or nothing else runs and
        /// BInitCfg stays false. The tree must exist before records are moved into leaves, and
        /// heroPos should already come from RevPosFromLua.
        /// </summary>
        public void TempInitTestData(string sceneName)
        {
            ReadSceneData(sceneName);
            if (LstArea.Count == 0)
                return;
            BInitCfg = true;
            LeafObjLoader.Instance.CurSceneName = sceneName;
            // A 256 by 256 root with three levels gives 64 leaves of 32 by 32, the grid that leaf
            // ids and CalcLeafID assume.
            TreeRoot = CreateBranch(LEVEL_NUM, new Rect(0, 0, 256, 256));
            InitTreeLeaf(LstArea);

            OnlyUpdateOneArea(heroPos);
        }


        /// <summary>
        /// Shared list filled by SceneDataCallBack. ReadSceneData clears it and returns this same
        /// instance.
        /// </summary>
        System.Collections.Generic.List<AreaGoInfo> LstArea = new System.Collections.Generic.List<AreaGoInfo>();
        public System.Collections.Generic.List<AreaGoInfo> ReadSceneData(string filePath)
        {
            LstArea.Clear();
            ReadSceneTree(filePath, "bytes", SceneDataCallBack);
            return LstArea;

        }

        public delegate void SceneFileCallBack(System.IO.StreamReader sr);
        /// <summary>
        /// read scene tree file
        /// </summary>
        /// <param name="resPath">res path</param>
        /// <param name="fileSuffix">file suffix</param>
        /// <param name="cback">call when load complete</param>
        /// <returns>fixed no used</returns>
        bool ReadSceneTree(string resPath, string fileSuffix, SceneFileCallBack cback)
        {
            // When the bundle check reports a normal file, the text is read from persistent
            // storage as resPath plus ".bytes". The urgent folder is used when its version is
            // highest and the file exists there; otherwise the normal folder is used, falling back
            // to the urgent one if that file is missing. FileMode.Open throws if the final path
            // does not exist.
            string bundleName = string.Format("{0}.{1}", resPath, fileSuffix);

            if (Best.FileFixType.Normal == Best.AssetBundleExistsInfo.CheckFileType(bundleName))
            {
                string path = null;
                if (Best.BundleConfig.IsUrgentVerHighest(false))
                {
                    path = Best.BundleConfig.Instance.BundlesUrgentPathForPersist + bundleName;
                }
                if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
                {
                    path = Best.BundleConfig.Instance.BundlesPathForPersist + bundleName;
                    if (!System.IO.File.Exists(path) && !Best.BundleConfig.IsUrgentVerHighest(false))
                    {
                        path = Best.BundleConfig.Instance.BundlesUrgentPathForPersist + bundleName;
                    }
                }
                using (var fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    using (var sr = new System.IO.StreamReader(fs, System.Text.Encoding.UTF8))
                    {
                        if (cback != null)
                        {
                            cback(sr);
                        }
                    }
                }
                return false;
            }


            // Otherwise the text comes from a Resources TextAsset loaded by resPath without the
            // suffix, and a missing asset ends the read with nothing added. Every path returns
            // false.
            byte[] ZeroBuffer = null;
            TextAsset data = null;
            data = Resources.Load<TextAsset>(resPath);
            if (data != null)
            {
                ZeroBuffer = data.bytes;
            }
            else
            {
                return false;
            }
            System.IO.Stream ms = new System.IO.MemoryStream(ZeroBuffer);
            if (cback != null)
            {
                cback(new System.IO.StreamReader(ms));
            }
            return false;
        }





        /// <summary>
        /// Parses each non-empty line. '!' ends an area id, parsed with int.Parse, and starts a new
        /// AreaGoInfo; '|' ends a record field; ';' ends the last field and adds the record to the
        /// current area; '$' and '#' discard the collected text. For "7!a|b;", area 7 gets one
        /// record with field 0 "a" and field 1 "b". State is local to the line, so records must
        /// follow their '!' on that line.
        /// </summary>
        void SceneDataCallBack(System.IO.StreamReader sr)
        {
            while (!sr.EndOfStream)
            {
                string line = sr.ReadLine();
                if (line != null && line != string.Empty)
                {
                    StringBuilder sb = LuaInterface.StringBuilderCache.Acquire(256);
                    int EngineINum = 0;
                    GOInfo info = null;
                    AreaGoInfo AreaInfo = null;
                    for (int i = 0; i < line.Length; i++)
                    {
                        char c = line[i];
                        if (c == '$')
                        {
                            sb.Remove(0, sb.Length);
                            continue;
                        }
                        if (c == '|')
                        {
                            string str = sb.ToString();
                            // Field 0 starts a new record. CreateByStr fills the field at index
                            // EngineINum, and its result replaces info, so a null result drops the
                            // rest of that record.
                            if (EngineINum == 0)
                            {
                                info = new GOInfo();
                            }

                            if (info != null)
                                info = GOInfo.CreateByStr(str, info, EngineINum);
                            sb.Remove(0, sb.Length);
                            EngineINum++;
                            continue;
                        }
                        if (c == ';')
                        {
                            string str = sb.ToString();
                            if (info != null)
                                info = GOInfo.CreateByStr(str, info, EngineINum);

                            sb.Remove(0, sb.Length);
                            if (info != null && AreaInfo != null)
                            {
                                AreaInfo.LstGoInfo.Add(info);
                            }

                            EngineINum = 0;

                            continue;
                        }
                        if (c == '#')
                        {
                            sb.Remove(0, sb.Length);
                            continue;
                        }
                        if (c == '!')
                        {
                            AreaInfo = new AreaGoInfo();
                            AreaInfo.leafID = int.Parse(sb.ToString());
                            EngineINum = 0;
                            LstArea.Add(AreaInfo);
                            sb.Remove(0, sb.Length);
                            continue;
                        }

                        sb.Append(c);
                    }

                }
            }
        }

        /// <summary>
        /// owner leaf will count all logch in single,keep for count in all
        /// </summary>
        public bool mSwitchOnOff = false;
        /// <summary>
        /// Turns the renderer info switch on for every existing leaf and remembers it for
        /// AddGameObject2Leaf. ResetRendererInfoSwitch and ClearData turn it off again.
        /// </summary>
        public void SetRendererInfoSwitch()
        {
            mSwitchOnOff = true;
            for (int i = 0; i < LearGrp.Length; i++)
            {
                QTLeaf l = LearGrp[i];
                if (l != null)
                {
                    l.SetRendererInfoSwitch();
                }
            }
        }
        public void ResetRendererInfoSwitch()
        {
            mSwitchOnOff = false;
            for (int i = 0; i < LearGrp.Length; i++)
            {
                QTLeaf l = LearGrp[i];
                if (l != null)
                {

                    l.ResetRendererInfoSwitch();
                }
            }
        }


        /// <summary>
        /// Id of the leaf the last area change found, or -1 when there is none. updateArea compares
        /// against it to detect movement.
        /// </summary>
        public int curID = -1;

        /// <summary>
        /// curLstArea holds the ids currently loaded around curID. nowRecovery is scratch space for
        /// the ids to release during one updateArea call.
        /// </summary>
        public System.Collections.Generic.List<int> curLstArea = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> nowLoadLst = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> nowRecovery = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Leaves indexed by grid id, computed as column + row * 8. Slots are filled by
        /// CreateBranch and emptied by ClearData.
        /// </summary>
        QTLeaf[] LearGrp = new QTLeaf[LEAF_MAX_NUM];
    }
}
