/*
 * Quadtree node types for streaming scene objects. QTNode holds a node's id, depth, area and four
 * child slots, with virtual hooks that do nothing. QTLeaf holds the GOInfo records for its area
 * plus a load state. update(true) asks LeafObjLoader to build each record that has no GameObject,
 * and update(false) returns built objects to the loader's pool, each only once per direction.
 * UpdateGoInfo applies a record's stored transform, lightmap and grey state to a built object, and
 * toEditorString writes the leaf's records out.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using System.Text;
using Framework;

namespace SceneLoad
{
    //节点（最后的子节点） 保存GameObject的信息
    public class QTLeaf : QTNode
    {
        public List<GOInfo> Lst = new List<GOInfo>();
        /// <summary>
        /// Stops repeated update calls in the same direction from requesting or recovering objects
        /// again. A call in the other direction, or clearData, rearms it.
        /// </summary>
        private eLeaf curState = eLeaf.None;
        /// <summary>
        /// Nine neighbour ids, where -1 marks an empty slot.
        /// </summary>
        public int[] nearByGrp = new int[9];
        public bool bHadLoad = false;

        public QTLeaf()
        {
            this.isLeaf = true;
            for (int i = 0; i < nearByGrp.Length; i++)
            {
                nearByGrp[i] = -1;
            }
        }

        /// <summary>
        /// Linear search, so passing -1 matches any unused slot.
        /// </summary>
        public override bool isNearBy(int id)
        {
            for (int i = 0; i < nearByGrp.Length; i++)
            {
                if (nearByGrp[i] == id)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the leaf's own array, so changes made by the caller change the leaf.
        /// </summary>
        public override int[] GetNearBy()
        {
            return nearByGrp;
        }
        public override void toEditorString(System.Text.StringBuilder sb)
        {

            // Empty leaves write nothing. Otherwise the output is "#", the id, "!" and then each
            // record with its trailing ';', e.g. "#12!recA;recB;".
            if (Lst.Count > 0)
            {
                sb.Append("#");
                sb.Append(id.ToString());
                sb.Append("!");

                for (int i = 0; i < Lst.Count; i++)
                {
                    sb.Append(Lst[i].ToStr());
                }
            }
        }
        /// <summary>
        /// Destroys objects still held by records rather than pooling them, then empties the list
        /// and resets the load state.
        /// </summary>
        public void clearData()
        {
            curState = eLeaf.None;
            for (int i = 0; i < Lst.Count; i++)
            {
                if (Lst[i] != null)
                {
                    if (Lst[i].Go != null)
                    {
                        UnityEngine.GameObject.Destroy(Lst[i].Go);
                    }
                }
            }

            Lst.Clear();
            bHadLoad = false;
        }

        public override void update(bool load = true, bool isSync = false)
        {
            if (load)
            {
                if (curState != eLeaf.LoadingFinish)
                {
                    GOInfo info = null;
                    for (int i = 0; i < Lst.Count; i++)
                    {
                        info = Lst[i];
                        if (info != null)
                        {
                            // Records that already have an object are left alone. For the rest,
                            // the loader may attach a pooled object at once or queue a new build.
                            if (info.Go == null)
                            {
                                //需要构建此类物件GO
                                LeafObjLoader.Instance.Add( info, this.id, info.infoid , isSync);
                            }
                        }
                    }
                    curState = eLeaf.LoadingFinish;
                }
            }
            else
            {
                if (curState != eLeaf.UnloadingFinish)
                {
                    GOInfo info = null;
                    for (int i = 0; i < Lst.Count; i++)
                    {
                        info = Lst[i];
                        if (info != null)
                        {
                            if (info.Go != null)
                            {
                                //需要回收此类物件GO
                                LeafObjLoader.Instance.Recovery(info);
                            }
                        }
                    }
                    
                    curState = eLeaf.UnloadingFinish;
                }
            }
        }

        /// <summary>
        /// Finds the first record with this infoid; a null object leaves that record unchanged.
        /// Rotation is set in world space while position and scale are local to the current parent,
        /// and the object must have a Renderer for the lightmap values.
        /// </summary>
        public void UpdateGoInfo(GameObject go, int id ,bool switchGray)
        {
            for (int i = 0; i < Lst.Count; i++)
            {
                if (Lst[i].infoid == id)
                {
                    if (go == null)
                    {
                        return;
                    }

                    GOInfo info = Lst[i] ;

                    go.transform.rotation = info.Rotation;
                    go.transform.localPosition = info.Position;
                    go.transform.localScale = info.scale;
                    info.Go = go;
                    
                    UnityEngine.Renderer renderer = go.GetComponent<UnityEngine.Renderer>();
                    renderer.lightmapScaleOffset = info.lightmapOffsetScale;
                    renderer.lightmapIndex = info.lightmapIndex;

                    // Every call sets or clears grey, so a reused pooled object takes the
                    // requested state.
                    if (switchGray)
                    {
                        info.SetRendererInfoSwitch();
                    }
                    else
                    {
                        info.ResetRendererInfoSwitch();
                    }
                    
                    break;
                }
            }
        }

        /// <summary>
        /// None means no load or unload has run since creation or clearData.
        /// </summary>
        private enum eLeaf
        {
            None,
            LoadingFinish,
            UnloadingFinish
        }

        /// <summary>
        /// Greys every record. The matching reset below acts only on records whose earlier grey
        /// call found a MeshRenderer.
        /// </summary>
        public void SetRendererInfoSwitch()
        {
            for (int i = 0; i < Lst.Count; i++)
            {
                Lst[i].SetRendererInfoSwitch();
            }
        }

        public void ResetRendererInfoSwitch()
        {
            for (int i = 0; i < Lst.Count; i++)
            {
                Lst[i].ResetRendererInfoSwitch();
            }
        }
    }

    //树节点 保存四颗子树
    public class QTNode
    {
        //编辑器 节点序号
        public int id = -1;
        //树的深度
        public int depth;
        //区域(四个轴向的坐标)
        public Rect rect;
        //分割后四个区域
        public Rect[] childRect = new Rect[4];
        /// <summary>
        /// Child nodes matching childRect. QTLeaf sets isLeaf to mark the bottom level.
        /// </summary>
        public QTNode[] grp = new QTNode[4];
        public bool isLeaf = false;

        public bool IsSwapInCompleted()
        {
            return false;
        }

        public bool IsSwapOutCompleted()
        {
            return false;
        }

        public virtual void toEditorString(System.Text.StringBuilder sb) { }

        public virtual void update(bool load = true, bool isSync = false) { }
        
        public virtual bool isNearBy(int id) { return false; }

        public virtual int[] GetNearBy()
        {
            return null;
        }

        /// <summary>
        /// Maps the rect's x to world x and its y to world z. Min edges are inside and max edges
        /// outside: for a 10-by-10 rect at 0,0, (0,*,0) is inside and (10,*,5) is not.
        /// </summary>
        public bool IsInArea(Vector3 pos)
        {
            return rect.x <= pos.x && pos.x < rect.x + rect.width && rect.y <= pos.z && pos.z < rect.y + rect.height;
        }
    }

}
