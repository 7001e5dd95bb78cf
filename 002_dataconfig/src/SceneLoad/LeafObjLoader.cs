/*
 * Singleton that builds GameObjects for leaf records and pools them when leaves unload. Add reuses
 * a pooled object of the same name when one exists. Otherwise it records the request and, the
 * first time a name is seen, loads LevelAssets/<scene>/diced/<name> either sync or async. When the
 * asset arrives it is stored and its name is queued; update then instantiates queued requests, at
 * most totleNum per call, handing each to QTree.Instance.AddGameObject2Leaf. Recovery puts objects
 * back into the pool keyed by their name, which update sets to the asset name so that Add can find
 * them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using Framework;
using System.Text;

namespace SceneLoad
{
	/// <summary>
	/// One waiting placement: the leaf node id, the record id and the parent object's path.
	/// </summary>
	public class LoadInfo
	{
		public int nodeid;
		public int infoid;
		public string parent;
		public LoadInfo(int _nodeid,int _infoid,string _parent)
		{
			nodeid = _nodeid;
			infoid = _infoid;
			parent = _parent;
		}
	}

	public class LeafObjLoader
	{
		private Dictionary<string, TInfo> dictTest = new Dictionary<string, TInfo>();
		
		//～～～资源加载
		private Dictionary<string, List<LoadInfo>> needLoadDict = new Dictionary<string, List<LoadInfo>>();
		
		//～～～缓存池
		private Dictionary<string, List<GameObject>> dictGo = new Dictionary<string, List<GameObject>>();
		//缓存的parent
		private Dictionary<string, GameObject> dictParent = new Dictionary<string, GameObject>();
		
		//～～～等待实例化
		private List<string> needInstanceGO = new List<string>();
		/// <summary>
		/// Handles returned for every load started; UnloadRes releases them.
		/// </summary>
		private List<uint> _resList = new List<uint>();
		
		//加载好的assetbundle
		private Dictionary<string, UnityEngine.Object> dictObj = new Dictionary<string, UnityEngine.Object>();
		
		private int totleNum = 5;	// 每帧创建的上限
		public bool BeginLoadNewArea = false;// 是否开始加载新场景
		private int nNeedLoadAB = 0;	// 资源下载计数器
		private int curNum;	// 当前资源列表中下一个要实例化的序号
		public string CurSceneName;		// 当前场景名称

		/// <summary>
		/// Logs every timing entry held in dictTest.
		/// </summary>
		public void Debug()
		{
			foreach (var item in dictTest)
			{
				item.Value.GetString();
			}
		}

		private static LeafObjLoader s_instance;


		public static LeafObjLoader Instance
		{
			get 
			{
				if (s_instance == null)
				{
					s_instance = new LeafObjLoader();
				}
				return s_instance;
			}
		}
		
		/// <summary>
		/// Drops the queues, pools, loaded assets and cached parents. It leaves _resList,
		/// nNeedLoadAB and BeginLoadNewArea untouched.
		/// </summary>
		public void ClearData()
		{
			needInstanceGO.Clear();
			curNum = 0;

			dictGo.Clear();
			dictObj.Clear();
			dictParent.Clear();
		
			needLoadDict.Clear();
		}

		public void UnloadRes()
		{
			for(int i=0;i<_resList.Count;i++)
			{
				uint resId = _resList[i];
				Framework.GameKernel.ResourceMgr.Unload(ref resId);
			}
			_resList.Clear();
		}
		
		public void Add(GOInfo info,int nodeid,int infoid , bool isSync = false)
		{
			string key = info.Name;

			// A pooled object is reused at once: it is reparented under the record's Path and
			// registered with the leaf, without waiting for update.
			if (dictGo.ContainsKey(key))
			{
				List<GameObject> lst = dictGo[key];
				if (lst.Count > 0)
				{
					lst[0].transform.parent = GetParent(info.Path);
					lst[0].SetActive(true);
					
					QTree.Instance.AddGameObject2Leaf(lst[0], nodeid, infoid);
					lst.RemoveAt(0);
					return;
				}
			}
			
			//此资源第一次加载
			bool bFirstLoad = false;

			// needLoadDict keeps a key even after its request list is emptied. Later requests for
			// an already loaded name therefore skip reloading and are only queued, and update
			// reuses the asset held in dictObj.
			if (!needLoadDict.ContainsKey(key))
			{
				needLoadDict.Add(key, new List<LoadInfo>());
				bFirstLoad = true;
			}

			needLoadDict[key].Add(new LoadInfo(nodeid,infoid,info.Path));
			
			if (bFirstLoad)
			{
				StringBuilder sb = StringBuilderCache.Acquire(256);
				sb.Append("LevelAssets/");
				sb.Append( CurSceneName );
				sb.Append("/diced/");
                sb.Append( key );
				string path = StringBuilderCache.GetStringAndRelease(sb);

				if (!isSync)
				{
					// Only async loads are counted here. CallBack decrements the count when a
					// non-null asset returns.
					nNeedLoadAB++;
					this._resList.Add(GameKernel.ResourceMgr.LoadAsync<UnityEngine.Object>(path,
						(uint uid, UnityEngine.Object asset)
							=>
						{
							this.CallBack(asset);
						}));
				}
				else
				{
					UnityEngine.Object obj;
					(this._resList).Add(GameKernel.ResourceMgr.LoadSync<UnityEngine.Object>(path, out obj));
					// Sync loads instantiate right away by calling update, which still stops at
					// totleNum objects.
					this.CallBackSync(obj, true);
				}
			}
			else
			{
				needInstanceGO.Add(key);
			}
		}


		public void Recovery(GOInfo info)
		{
			// Pool entries are keyed by the object's name, which update sets to the asset name.
			// Add's lookup by info.Name matches when those two names agree.
			if (info.Go != null)
			{
				//进入缓存池
				if (!dictGo.ContainsKey(info.Go.transform.name))
				{
					dictGo.Add(info.Go.transform.name, new List<GameObject>());
				}
				info.Go.transform.parent = null;
				info.Go.SetActive(false);
				
				dictGo[info.Go.transform.name].Add(info.Go);
				info.ResetRendererInfoSwitch();
				
				// Clearing Go lets the leaf's next load request this object again.
				info.Go = null;
			}
		}

		private Transform GetParent(string name)
		{
			GameObject go = null ;
			// Each lookup result is cached, including a null one. A parent that appears after its
			// first lookup is therefore not found until ClearData runs.
			if (!dictParent.ContainsKey(name))
			{
				go = GameObject.Find(name);
				dictParent[name] = go;
			}
			else
			{
				go = dictParent[name];
			}
			
			if (go != null)
			{
				return go.transform;
			}
			
			return null;
		}
		
		private void CallBackSync(UnityEngine.Object obj,bool bNeedInstImmate = false)
		{
			if (obj == null)
			{
				return ;
			}
			
			// Only assets whose name has pending requests are kept and queued, so the asset's name
			// must equal the requested key.
			if (needLoadDict.ContainsKey(obj.name))
			{
				//关联型资源，对应的上才进行实例
				dictObj[obj.name] = obj;
				needInstanceGO.Add(obj.name);
				if (bNeedInstImmate)
				{
					update();
				}
			}
		}

		private void CallBack(UnityEngine.Object asset)
		{
			if (asset != null)
			{
				nNeedLoadAB--;
				CallBackSync( asset );
			}
		}


		/// <summary>
		/// Walks needInstanceGO in order, placing each name's waiting requests from curNum onward
		/// and skipping names whose asset is not yet in dictObj. On reaching totleNum it saves the
		/// next position in curNum and drops the names before the current one, so the next call
		/// resumes there. Example with totleNum 5, queue [a, b], a with 3 requests and b with 4: a
		/// places 3 and its list is cleared, b places 2, then curNum becomes 2 and the queue
		/// becomes [b].
		/// </summary>
		public void update()
		{
			if (needInstanceGO.Count > 0)
			{
				int tt = 0;

				int index = 0;
				
				bool bb = false;
				for (int i = 0; i < needInstanceGO.Count; i++)
				{
					string goname = needInstanceGO[i];
					if (needLoadDict.ContainsKey(goname) && dictObj.ContainsKey(goname))
					{
						List<LoadInfo> lstNodeInfo = needLoadDict[goname];
						UnityEngine.Object obj = dictObj[goname];
					
						for (int j = curNum; j < lstNodeInfo.Count; j++)
						{
							GameObject go = GameObject.Instantiate(obj) as GameObject;
							go.name = obj.name;
							go.transform.parent = GetParent(lstNodeInfo[j].parent);

							QTree.Instance.AddGameObject2Leaf(go, lstNodeInfo[j].nodeid, lstNodeInfo[j].infoid);
							tt++;

							if (tt >= totleNum)
							{
								j++;
								curNum = j;
								index = i;
								bb = true;
								break;
							}
						}

						if (!bb)
						{
							curNum = 0;
							lstNodeInfo.Clear();
						}
					}
					
					if (bb)
					{
						break;
					}
				}

				// A pass that stays under the cap has finished everything reachable, so the whole
				// queue is emptied. Skipped names are queued again by CallBackSync when their
				// asset arrives.
				if (tt < totleNum)
				{
					needInstanceGO.Clear();
				}
				
				if (bb && index > 0)
				{
					needInstanceGO.RemoveRange(0, index);
				}

			}
			else
			{
				// 已经实例化完成
				if (BeginLoadNewArea && nNeedLoadAB < 2)
				{
					// The finish message goes out once, when nothing is queued and fewer than two
					// async loads are still pending.
					BeginLoadNewArea = false;
					Messenger.BroadcastAsync("MSG_LEAR_AREA_FINISH");
				}
			}
		}

		/// <summary>
		/// Timing tally. Add takes a start time on the realtimeSinceStartup clock and adds the
		/// elapsed time to the total, the maximum and the count. GetString logs these, adding the
		/// average only when the count is above 0, and logs only in non-release builds.
		/// </summary>
		private class TInfo
		{
			public string name;
			public float times;
			public float maxTime;
			public float num;
			
			public void Add(float time)
			{
				float t = Time.realtimeSinceStartup - time;
				if (t > maxTime)
				{
					maxTime = t;
				}
				times += t;
				num++;
			}
			
			public void GetString()
			{
				string str = name;
				str += (" times:" + times + "  maxTime:" + maxTime + " num:" + num);
				if (num > 0)
				{
					str += ("  avt:" + times / num);
				}
				
				if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
				{
					LuaInterface.Debugger.Log(str);
				}
			}
		}

		//~~～～～～～单例
		static LeafObjLoader() { }

	}
}
