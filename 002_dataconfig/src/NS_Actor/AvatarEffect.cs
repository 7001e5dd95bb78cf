/*
 * Loads effect prefabs through a shared asset cache, clones one named sub-object from each prefab
 * onto a target transform, and keeps track of what it created so it can be removed later.
 * CreateEffect builds the resource path and starts an asynchronous load. The callback attaches the
 * clone, matches its layer to the new parent and, on the UI layer, links it to a widget that
 * GetEffectWidget creates on first use. Initialize must run before any effect is added, because it
 * sets the static cache. DeleteAllEffct destroys the tracked clones and returns one cache
 * reference for each recorded path.
 */
using UnityEngine;
using System.Collections.Generic;

using LuaInterface;
using NS_DataCenter;
using System.Text;
namespace NS_Actor
{
	//------------------------------ 透传特效挂载部件控制器 -------------------------------------
	public class AvatarEffect
	{
		//====== 透传特效挂载部件控制器 ======
		//---- base function ----
		private GameObject s_effectObj;
		/// <summary>
		/// Widget created on first use by GetEffectWidget and reused after that;
		/// ClearEffectWidgetObj drops it, so the next call builds a new one.
		/// </summary>
		private UISprite m_effectWidget;

		private GameObject m_effectObj;

		/// <summary>
		/// Clones added by load callbacks; DeleteAllEffct destroys them, while Reset and
		/// Uninitialize only empty the list and leave the objects in the scene.
		/// </summary>
		private List<GameObject> m_effectList = new List<GameObject>();
		/// <summary>
		/// One entry per CreateEffect call, recorded even if the load later yields nothing, so
		/// DeleteAllEffct returns one cache reference per request; the same path can appear more
		/// than once.
		/// </summary>
		private List<string> m_effectRes = new List<string>();

		AvatarData m_avatarData = null;

		private static string EffectBasePath = "Prefabs/Actor/Player/part/";

		public static string EffectRootNameSubH = "effectObjH";
		public static string EffectRootNameSubL = "effectObjL";

		/// <summary>
		/// Static, so every instance shares it; it is taken from the global cache manager the first
		/// time any instance is initialized.
		/// </summary>
		private static Best.AssetCache<GameObject> s_EffectCache = null;

		public void Initialize(AvatarData ad)
		{
			m_avatarData = ad;

			if (s_EffectCache == null) {
				s_EffectCache = GlobalAssetCacheMgr.Instance.AvatarEffectCache;
			}
		}

		public void Uninitialize()
		{
			m_effectList.Clear();

			m_avatarData = null;

			ClearTrans();

			ClearEffectWidgetObj();
		}

		public void Reset()
		{
			m_effectList.Clear();
			ClearTrans();

			ClearEffectWidgetObj();
		}

		public void DeleteAllEffct()
		{
			for (int iIndex = 0; iIndex < m_effectList.Count; iIndex++) {
				Object.Destroy(m_effectList [iIndex]);
			}
			m_effectList.Clear();

			for (int i = 0; i < m_effectRes.Count; i++) {
				s_EffectCache.Return(m_effectRes[i]);
			}
			m_effectRes.Clear();
		}
		
		public void DestroyEffectWidgetObj()
		{
			if(m_effectObj != null)
			{
				Object.Destroy(m_effectObj);
			}
			ClearEffectWidgetObj();
		}
		
		public void ClearEffectWidgetObj()
		{
			m_effectObj = null;
			m_effectWidget = null;
		}

		public void CleanAllNoRefAsset()
		{
			if (s_EffectCache != null) {
				s_EffectCache.CleanAllNoRefAsset();
			}
		}

		public void ClearTrans()
		{
		}

		public void Add2Tranform(Transform transf, string effectName, uint configID, string transfPath)
		{
			CreateEffect(transf, effectName, configID, transfPath);
		}

		//=======================================================================================
		void CreateEffect(Transform transf, string effectName, uint configID, string transfPath)
		{
			// Example: mode prefix "pm_" and effectName "fx" give
			// "Prefabs/Actor/Player/part/pm_fx"; an unknown configID gives a null prefix, which
			// StringBuilder appends as nothing.
			StringBuilder sb = StringBuilderCache.Acquire ();
			sb.Append (EffectBasePath);
			sb.Append (AvatarUtils.GetModePrefix(configID, (int)AvatarEnum.E_Part.E_Body));
			sb.Append (effectName);
			string newPath = StringBuilderCache.GetStringAndRelease (sb);

			s_EffectCache.GetAsync (newPath, (prefab)=>{
				// The callback can run after the target was destroyed, and Unity's overloaded null
				// check catches that, so nothing is attached to a dead transform.
				if(transf == null){
					return;
				}
				if(prefab == null){
					return;
				}
				GameObject effectObja = Object.Instantiate(prefab) as GameObject;
				if(effectObja == null){
					return;
				}
				
				StringBuilder sbSub = StringBuilderCache.Acquire ();
				sbSub.Append (transfPath);
				sbSub.Append ("/");
				sbSub.Append (EffectRootNameSubH);
				// Example: transfPath "root/hand" searches for "root/hand/effectObjH"; if it is
				// missing, the temporary full instance is destroyed and nothing is tracked.
				Transform subObj = effectObja.transform.Find (sbSub.ToString());
				if(subObj == null){
					Object.Destroy (effectObja);
					return;
				}
				// Only the sub-object is cloned; the full temporary instance is always destroyed
				// once the copy is made.
				GameObject effectObj = Object.Instantiate(subObj.gameObject);
				if(effectObj != null)
				{
					//动态创建的特效需要加载的物体必须可以设置能见属性
					effectObj.name = EffectRootNameSubH;
					effectObj.transform.parent = transf;
					effectObj.transform.localPosition = Vector3.zero;
					effectObj.transform.localScale = Vector3.one;
					effectObj.transform.localEulerAngles = Vector3.zero;

					// Gives the clone's hierarchy the new parent's layer, so the UI test below
					// depends on where the effect was attached.
					Utility_GameObject.RecursiveSetLayerValAll(effectObj.transform, effectObj.transform.parent.gameObject.layer);

					if(effectObj.layer == LayerMask.NameToLayer("UI"))
					{
						UIEffect uie = effectObj.AddComponent<UIEffect>();
						UIWidget widget = GetEffectWidget();
						uie.widgetInFrontOfMe = widget;
					}
					
					m_effectList.Add(effectObj);
				}
				Object.Destroy (effectObja);
			});

			// Recorded synchronously, before the load callback has necessarily run.
			m_effectRes.Add(newPath);
		}

		public UIWidget GetEffectWidget()
		{
			if (m_effectWidget == null) {
				if(s_effectObj == null)
				{
					Object obj = null;
					Framework.GameKernel.ResourceMgr.LoadSync<Object>("Prefabs/UI/Common/effectWidget", out obj);
					if(obj != null)
					{
						s_effectObj = obj as GameObject;
						if(s_effectObj == null)
						{
							return null;
						}
					}
				}
				
				// s_effectObj is static and loaded only once for all instances; each instance
				// makes its own clone and parents it under the actor when avatar data is set.
				m_effectObj = Object.Instantiate(s_effectObj);
				m_effectWidget = m_effectObj.GetComponent<UISprite>();
				if(m_avatarData != null)
				{
					m_effectWidget.transform.parent = m_avatarData.GetActor().transForm;
				}
			}
			return m_effectWidget;
		}
	}
}
