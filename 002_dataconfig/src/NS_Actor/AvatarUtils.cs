/*
 * Static helpers that turn avatar part and configuration IDs into resource paths, and adjust the
 * layers, scale, position, shaders and bone lookups of loaded parts. GetOutwardPathByID and
 * GetEquipPathByID read records from the data center's binary config. GetOutwardPath and
 * GetEquipPath then join the base folder, an optional part folder, the mode prefix, the model
 * name, an LOD name and a suffix through GetAppendPath. GetPartLodPath may then replace the body
 * or hair path with an LOD path. Outward records marked as weapons go through GetLevelPath
 * instead, which swaps in a profession-specific outward chosen by weapon level. The prefix table
 * is a static dictionary built on first use.
 */
using System.Collections.Generic;
using UnityEngine;

using Utility;
using NS_DataCenter;
using Framework;
using Best;
using LuaInterface;
using System.Text;
using dataconfig;
namespace NS_Actor
{
	/// <summary>
	/// Integer slot IDs for equipment parts; GetEnumBoneByPart maps each one to the bones it
	/// attaches to.
	/// </summary>
	public class ChangeEquipEnum
	{
		public const int None = 0;                      //无
		public const int Hand_R = 1;                //手部
		public const int Body = 2;                  //裸模
		public const int Back = 3;                  //背饰
		public const int Foot = 4;                  //鞋子
		public const int Both_Forearms = 5;         //印记 (双环)
		public const int Hand_L = 6;            //裸模 左手
		public const int Hair = 7;                  //头发
		public const int Root = 8;              //特效挂载
		public const int Face = 9;                  //面饰
		public const int Waist = 10;                //腰饰
		public const int Both_Hands = 11;           //手炮 双手
		public const int HeadWear = 12;              //冠饰
		public const int Wing = 13;                 //翅膀
		public const int Both_Waist = 14;            //双镰刀腰
		public const int E_WeaponJW = 15;			//E_WeaponJW
		public const int E_WeaponJW2 = 16;           //E_WeaponJW2
		// The same parts under the names the avatar data uses (its back piece is the wing: RefreshWing).
		public const int eChangeEquipEnum_Cloth = Body, eChangeEquipEnum_Back = Wing, eChangeEquipEnum_Hair = Hair, eChangeEquipEnum_Face = Face, eChangeEquipEnum_Waist = Waist, eChangeEquipEnum_Headwear = HeadWear;
	}
	
	public class AvatarUtils
	{
		//default weapon id
		public const uint DEFAULT_WEAPON_ID = 11013191;
		//default cloth id
		public const uint DEFAULT_CLOTH_ID = 11000101;
		/// <summary>
		/// Bone names indexed by the numbers in the trailing comments: 32 entries, where index 0 is
		/// empty.
		/// </summary>
		public static string[] ms_boneName = new string[]{
			"",  "zhongxin",                         // 0  ,1
			"back_R001",  "E_top",  "hand_R",   "hand_L",       // 2  ,3  ,4 , 5
			"Point001",  "Point002",  "E_weapon",     // 6 ,7 ,8
			"Bip001 R Foot",     "Bip001 R Forearm",  "Bip001 L Forearm", "Bip001 L Foot",     // 9 ,10 ,11 ,12
			"Bip001 Spine1", "Bip001 Spine",   "waist_L",    "waist_R",      // 13,14,15,16
			"body",      "face",     "hair",     "headwear",       // 17,18,19,20
			"Bip001 Prop1",      "Bip001 Prop2", "wing",              // 21,22,23
			"Point005", "Point006", "Point007",                        // 24,25,26
			"ePointTail",                         // 27
			"E_WeaponJW2", "Point010",//28 ,29
			"Bip001 Pelvis", "Bip001 Head"          // 30 ,31
        };

		public const string BodyPartName = "body";
		public const string WaistPartName = "waist";
		public const string HairPartName = "hair";
		public const string HeadwearPartName = "headwear";
        public const string FacePartName = "face";
        public const string WingPartName = "wing";

        public const string PrefabsPartPath = "Prefabs/Actor/Player/part/";
		public const string MaterialPath = "Materials/Player/part/";
		#region 部件名
		/// <summary>
		/// Body, hair, face, waist and wing log a warning and return 0; every other part value
		/// returns DEFAULT_WEAPON_ID.
		/// </summary>
		public static uint GetDefaultPartID(int part)
		{
			switch (part)
			{
				case ((int)AvatarEnum.E_Part.E_Body):
				case ((int)AvatarEnum.E_Part.E_Hair):
				case ((int)AvatarEnum.E_Part.E_Face):
				case ((int)AvatarEnum.E_Part.E_Waist):
				case ((int)AvatarEnum.E_Part.E_Wing):
					Debug.LogWarningFormat("There has not yet default part ID. Please add it!");
					break;
				default:
					{
						return DEFAULT_WEAPON_ID;
					}				
			}
			return 0;
		}


		public static List<int> GetEnumBoneByPart(int part)
		{
			// A new list is built on each call; None and any unlisted value return it empty.
			List<int> lstBone = new List<int>();
			switch (part)
			{
				case ChangeEquipEnum.Hand_R:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_HandRight);
					}
					break;
				case ChangeEquipEnum.Hand_L:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_HandLeft);
					}
					break;
				case ChangeEquipEnum.Body:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_Body);
					}
					break;
				case ChangeEquipEnum.Back:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_HorseBack);
					}
					break;
				case ChangeEquipEnum.Foot:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_FootRight);
					}
					break;
				case ChangeEquipEnum.Both_Forearms:
					{
						// Two-bone slots add left before right, except that Both_Hands, Both_Waist
						// and Both_Forearms each keep the order written in their own case.
						lstBone.Add((int)AvatarEnum.E_Bone.E_ForearmLeft);
						lstBone.Add((int)AvatarEnum.E_Bone.E_ForearmRight);
					}
					break;
				case ChangeEquipEnum.Hair:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_Hair);
					}
					break;
				case ChangeEquipEnum.Root:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_ROOT);
					}
					break;
				case ChangeEquipEnum.Face:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_Face);
					}
					break;
				case ChangeEquipEnum.Waist:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_Waist);
					}
					break;
				case ChangeEquipEnum.Both_Hands:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_HandLeft);
						lstBone.Add((int)AvatarEnum.E_Bone.E_HandRight);
					}
					break;
				case ChangeEquipEnum.Wing:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_Wing);
					}
					break;
				case ChangeEquipEnum.Both_Waist:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_LWaist);
						lstBone.Add((int)AvatarEnum.E_Bone.E_RWaist);
					}
					break;
				case ChangeEquipEnum.E_WeaponJW:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_Weapon);
					}
					break;
				case ChangeEquipEnum.E_WeaponJW2:
					{
						lstBone.Add((int)AvatarEnum.E_Bone.E_WeaponJW2);
					}
					break;
			}
			return lstBone;
		}

		/// <summary>
		/// Filled on the first call that gets past the part check and never rebuilt, holding four
		/// actor mode types.
		/// </summary>
		static Dictionary<uint,string> s_modePrefix = null;
		//模块名
		public static string GetModePrefix(uint configID, int part = (int)AvatarEnum.E_Part.E_Body)
		{
			// Weapon-like parts, plus the ChangeEquipEnum values Both_Waist, E_WeaponJW and
			// E_WeaponJW2, get no prefix. Other parts get a prefix from the mode type, for example
			// the male mode gives "pm_". An unknown configID logs an error and returns null.
			if (part == (int)AvatarEnum.E_Part.E_Weapon || part == (int)AvatarEnum.E_Part.E_HandCard || part == (int)AvatarEnum.E_Part.E_Mark || part == (int)AvatarEnum.E_Part.E_Weapon2 || part == (int)AvatarEnum.E_Part.E_HandGun
			    || part == (int)AvatarEnum.E_Part.E_Wing || part == ChangeEquipEnum.Both_Waist || part == ChangeEquipEnum.E_WeaponJW || part == ChangeEquipEnum.E_WeaponJW2)
			{
				return "";
			}

			if(s_modePrefix == null)
			{
				s_modePrefix = new Dictionary<uint, string>();
				s_modePrefix.Add((uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_MALE, "pm_");
				s_modePrefix.Add((uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_FEMALE, "pf_");
				s_modePrefix.Add((uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_LUOLI, "pl_");
				s_modePrefix.Add((uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_MONKEY, "ph_");
			}
			if(s_modePrefix.ContainsKey(configID) == true)
				return s_modePrefix[configID];
			else
			{
				Debug.LogError("player config error. configID:" + configID);
				return null;
			}
		}

        static string GetModelSuffix(int part, uint weaponType)
        {
            // Non-weapon parts get no suffix. An unknown weapon type returns null, which
            // GetAppendPath appends as nothing.
            if (part == (int)AvatarEnum.E_Part.E_Body
                || part == (int)AvatarEnum.E_Part.E_Hair
                || part == (int)AvatarEnum.E_Part.E_Face
                || part == (int)AvatarEnum.E_Part.E_Wing
                || part == (int)AvatarEnum.E_Part.E_Waist)
                return "";
            
            switch (weaponType)
            {
                case (uint)dataconfig.ProfessionState.EWPT_Sword:
                    return "_sword";
                case (uint)dataconfig.ProfessionState.EWPT_Spear:
                    return "_spear";
                case (uint)dataconfig.ProfessionState.EWPT_Gun:
                    return "_gun";
                case (uint)dataconfig.ProfessionState.EWPT_CoughDrop:
                    return "_san";
                case (uint)dataconfig.ProfessionState.EWPT_Stick:
                    return "_stick";
                case (uint)dataconfig.ProfessionState.EWPT_Quan:
                    return "_quan";
                case (uint)dataconfig.ProfessionState.EWPT_Board:
                    return "_pai";
                case (uint)dataconfig.ProfessionState.EWPT_Scroll:
                    return "_scroll";
                case (uint)dataconfig.ProfessionState.EWPT_Mask:
                    return "_mask";
            }
            return null;
        }

        public static string GetPartName(int part)
        {
            // Only five parts get a folder name; any other part gets "", so GetAppendPath leaves
            // out the folder segment.
            string partName = "";
            switch (part)
            {
                case ((int)AvatarEnum.E_Part.E_Body):
                    {
                        partName = BodyPartName;
                    }
                    break;
                case ((int)AvatarEnum.E_Part.E_Hair):
                    {
                        partName = HairPartName;
                    }
                    break;
                case ((int)AvatarEnum.E_Part.E_Face):
                    {
                        partName = FacePartName;
                    }
                    break;
                case ((int)AvatarEnum.E_Part.E_Waist):
                    {
                        partName = WaistPartName;
                    }
                    break;
                case ((int)AvatarEnum.E_Part.E_Wing):
                    {
                        partName = WingPartName;
                    }
                    break;
            }
            return partName;
        }

        #endregion
        #region 部件类型

        public static bool IsWeaponPart(int part)
        {
            if (part == (int)AvatarEnum.E_Part.E_Weapon || part == (int)AvatarEnum.E_Part.E_HandCard || part == (int)AvatarEnum.E_Part.E_Mark
                || part == (int)AvatarEnum.E_Part.E_Weapon2 || part == (int)AvatarEnum.E_Part.E_HandGun
                || part == (int)AvatarEnum.E_Part.E_WeaponQL || part == (int)AvatarEnum.E_Part.E_WeaponJW
                || part == (int)AvatarEnum.E_Part.E_WeaponJW2)
                return true;
            else
                return false;
        }

        #endregion
        public static uint GetPartIndex(int part)
        {
            // Body gives 1, hair gives 4, waist gives 8, and any other part gives 0.
            switch (part)
            {
                case (int)AvatarEnum.E_Part.E_Body:
                    return 1;
                case (int)AvatarEnum.E_Part.E_Hair:
                    return 4;
                case (int)AvatarEnum.E_Part.E_Waist:
                    return 8;
                default:
                    return 0;
            }
        }

        #region path
        public static string GetMatAppendPath(uint outwardID, uint modelID)
        {
            DataCenter dataCenter = GameKernel.GetDataCenter();
            IResBinData resBinData = dataCenter.GetResBinData();
            OutWardConf outward = resBinData.GetOutWardConf(outwardID);
            // Only a warning, and only outside release builds; the path is still built, possibly
            // with an empty model name.
            if (outward.Invalid() || string.IsNullOrEmpty(outward.ModelFile))
            {
                /*应当保留日志，用以提示配表错误*/
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debug.LogWarningFormat("The outward data id = {0} is null or the field ModelFile is null!", outwardID);
                }
            }
            string path = GetMatAppendPath(GetModePrefix(modelID), outward.ModelFile);
            return path;
        }
        public static string GetMatAppendPath(string prefix, string modelName)
        {
            // Material paths have no part folder, suffix or LOD name: "Materials/Player/part/"
            // plus prefix plus model name.
            return GetAppendPath(MaterialPath, null, prefix, modelName, "", "");
        }
        public static string GetPartAppendPath(string partName, string prefix, string modelName, string suffix, string lodName = "")
        {
            return GetAppendPath(PrefabsPartPath, partName, prefix, modelName, suffix, lodName);
        }
        public static string GetAppendPath(string prePath, string partName, string prefix, string modelName, string suffix, string lodName)
        {
            StringBuilder sb = StringBuilderCache.Acquire();
            // Order is base, "part/", prefix, model, LOD name, then suffix. Example: ("body",
            // "pm_", "m01", "") gives "Prefabs/Actor/Player/part/body/pm_m01".
            sb.Append(prePath);
            if(!string.IsNullOrEmpty(partName))
                sb.AppendFormat("{0}/", partName);
            sb.Append(prefix);
            sb.Append(modelName);
            sb.Append(lodName);
            sb.Append(suffix);
            return StringBuilderCache.GetStringAndRelease(sb);
        }
        public static string GetOutwardPath(int part, uint weaponType, uint modeID, OutWardConf config, IActor actor)
        {
            // ModelFile_New wins when it is non-empty, but if no prefab exists at the resulting
            // path, the path is rebuilt from ModelFile.
            string modelFile = (config.ModelFile_New=="") ? config.ModelFile : config.ModelFile_New;

			bool bnew = (config.ModelFile_New!="");
            string path = GetPartAppendPath(GetPartName(part), GetModePrefix(modeID, part), modelFile, "");
            if (bnew)
            {
                if (!GameKernel.ResourceMgr.CheckFileHadExists(path, typeof(GameObject), ".prefab"))
                {
                    path = GetPartAppendPath(GetPartName(part), GetModePrefix(modeID, part), config.ModelFile, "");
                }
            }

            // The LOD replacement is applied after the new-or-old model choice, so the existence
            // check above sees the path without LOD.
            path = GetPartLodPath(part, path, actor);
            return path;
        }
		private static string GetPartLodPath(int part, string prePath, IActor actor)
		{
			// LOD paths come from the actor's switchModelLod, and only for body and hair; without
			// an actor, without that object, or with an empty path, the input is returned
			// unchanged.
			if (actor == null || actor.switchModelLod == null || string.IsNullOrEmpty(prePath))
			{
				return prePath;
			}
			if (part == (int)AvatarEnum.E_Part.E_Body || part == (int)AvatarEnum.E_Part.E_Hair)
			{
				return actor.switchModelLod.GetModelPathByLod(prePath);
			}
			return prePath;
		}
        public static string GetOutwardPathByID(int part, uint weaponType, uint outwardID, uint modeID, IActor actor)
        {
			DataCenter dataCenter = GameKernel.GetDataCenter();
            IResBinData resBinData = dataCenter.GetResBinData();
            OutWardConf outwardConf = resBinData.GetOutWardConf(outwardID);
            //掌气等级换皮特殊映射
            if (outwardConf.WeaponOrNot == 1)
            {
                return GetLevelPath(part, weaponType, outwardID, modeID, actor, resBinData, outwardConf);
            }
            else
            {
                // Returns null when the record is invalid or has no model file.
                if (outwardConf.Invalid() || string.IsNullOrEmpty(outwardConf.ModelFile))
                {
                    return null;
                }
                return GetOutwardPath(part, weaponType, modeID, outwardConf, actor);
            }
        }

		public static string GetLevelPath(int part, uint weaponType, uint outwardID, uint modeID, IActor actor, IResBinData m_resBinData, OutWardConf outwardConf)
        {
			// Needs a non-null actor with weapon data, and an outward record with at least one
			// ZhuanAndLevel entry.
			uint weaponId = actor.GetActorData().weaponID;
			SystemEquip weaponData = m_resBinData.GetSystemEquipByID(weaponId);
			uint zhuan = weaponData.LevelZhuan;
            uint weponType = weaponData.WeaponType;
			uint levelSkinZhuan = outwardConf.ZhuanAndLevel[0];
			// When the skin's level differs from the equipped weapon's level, the weapon type
			// comes from the actor's weapon for that level instead.
			if (levelSkinZhuan != weaponData.LevelZhuan)
			{
				zhuan = levelSkinZhuan;
				uint newWeaponId = actor.GetActorData().GetWeaponDataByLevelZhuan(zhuan);

				SystemEquip newWeaponData = m_resBinData.GetSystemEquipByID(newWeaponId);
				weponType = newWeaponData.WeaponType;
			}
			
			uint zhuanLevelWeapon = zhuan;

            // The lookup key is (outwardID, level, weapon type).
            StarAwardWeapon levelAwardConf = m_resBinData.GetStarAwardWeapon(outwardID, zhuanLevelWeapon, weponType);
            if (levelAwardConf.Invalid())
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debug.LogWarningFormat("请策划检查配置，StarAwardWeapon表格找不到id为{0}，转数为{1},类型为{2}的武器!", outwardID, weaponData.LevelZhuan, weaponData.WeaponType);
                }
                uint defau = DEFAULT_WEAPON_ID;
                // With no award row, the path of the default weapon equipment record is returned
                // instead.
                return GetEquipPathByID(part, defau, weaponType, modeID, actor);
            }

            uint roleId = (uint)actor.GetActorData().GetIntValue((int)ACTOR_PROP_TYPE.TYPE_PROFESION);
            // Each award entry for the actor's profession replaces outwardConf, so the last
            // matching entry wins. A match whose outward record is invalid returns null at once.
            // With no match, the original outward record is used.
            for (int i = 0; i < levelAwardConf.AwardWeapon.Count; i++)
            {
                if (levelAwardConf.AwardWeapon[i].RoleType == roleId)
                {
                    uint awardWeaponID = levelAwardConf.AwardWeapon[i].Effect;
                    outwardConf = m_resBinData.GetOutWardConf(awardWeaponID);
                    if (outwardConf.Invalid() || string.IsNullOrEmpty(outwardConf.ModelFile))
                    {
                        /*应当保留日志，用以提示配表错误*/
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        {
                            Debug.LogWarningFormat("可能会导致状态机加载失败！！！！OutWardConf不存在改配置，请策划检查配置表Key组levelOutWardId{0}", awardWeaponID); ;
                        }
                        return null;
                    }
                }
            }
            return GetOutwardPath(part, weaponType, modeID, outwardConf, actor);
        }
        public static string GetEquipPath(int part, uint weaponType, uint modeID, SystemEquip systemEquip, IActor actor)
        {
            bool isDefault = false;

            // If any RoleType entry is 0, the weapon-type suffix is appended.
            for (int i = 0; i < systemEquip.RoleType.Count; i++)
            {
                if (systemEquip.RoleType[i] == 0)
                {
                    isDefault = true;
                    break;
                }
            }
            // Example: a weapon part with model "w01", a RoleType entry of 0 and the sword type
            // gets no folder and no prefix, giving "Prefabs/Actor/Player/part/w01_sword".
            string path = GetPartAppendPath(GetPartName(part), GetModePrefix(modeID, part), systemEquip.Model, isDefault ? GetModelSuffix(part, weaponType) : "");

            path = GetPartLodPath(part, path, actor);
            return path;
        }

        public static string GetEquipPathByID(int part, uint equiID, uint weaponType, uint modelID, IActor actor)
        {
            DataCenter dataCenter = GameKernel.GetDataCenter();
            IResBinData resBinData = dataCenter.GetResBinData();
            // ID 0 logs a warning and returns null without reading the table.
            if (equiID == 0)
            {
                Debug.LogWarningFormat("The parameter name of equipID is 0! part = {0}", part);
                return null;
            }
            SystemEquip weaponData = resBinData.GetSystemEquipByID(equiID);
            // An invalid record, an empty model, or the literal text "null" all fall back to the
            // DEFAULT_CLOTH_ID record, whatever the part is.
            if (weaponData.Invalid()||string.IsNullOrEmpty(weaponData.Model) || weaponData.Model == "null")
            {
                /*应当保留日志，用以提示配表错误*/
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debug.LogWarningFormat("The SystemEquip data id = {0} is null or the field Model is null!", equiID);
				}
                weaponData = resBinData.GetSystemEquipByID(DEFAULT_CLOTH_ID);
            }
            return GetEquipPath(part, weaponType, modelID, weaponData, actor);
        }
        #endregion
        #region SkinnedMeshRenderer

        public static SkinnedMeshRenderer GetPartSkinned(string partName, GameObject obj)
        {
            // Returns the first renderer whose object name contains partName as a substring, so a
            // broader name can match before an exact one.
            SkinnedMeshRenderer[] skinArray = obj.GetComponentsInChildren<SkinnedMeshRenderer>();
            if (skinArray == null)
            {
                return null;
            }
            if (skinArray.Length == 0)
            {
                Debug.LogWarningFormat("The gameobject of part name = {0} has not skinnedmesh, Please check the asset! obj = {1}", partName, obj);
                return null;
            }
            for (int i = 0; i < skinArray.Length; i++)
            {
                if (skinArray[i].name.Contains(partName))
                {
                    return skinArray[i];
                }
            }
            return null;
        }
        #endregion

		public static void fixPartLayer(GameObject part, bool ishero, uint weaponType = 0)
		{
			// Does nothing unless the part is already parented, because the UI branch reads the
			// parent's layer.
			if (part == null || part.transform.parent == null)
			{
				return;
			}
			int layer = 0;
			if (ishero)
			{
				// The hero check runs first, so a hero part under a UI parent still gets the Hero
				// layer.
				layer = LayerMask.NameToLayer("Hero");
				if (weaponType == (uint)dataconfig.ProfessionState.EWPT_CoughDrop)
				{
					Utility_GameObject.RecursiveSetLayerVal(part.transform, 1, layer);
				}
				else
				{
					Utility_GameObject.RecursiveSetLayerVal(part.transform, 1, layer);
				}
			}
			else if (part.transform.parent.gameObject.layer == LayerMask.NameToLayer("UI"))
			{
				layer = LayerMask.NameToLayer("UI");
				Utility_GameObject.RecursiveSetLayerValAll(part.transform, layer);
			}
			else
			{
				layer = LayerMask.NameToLayer("OtherPlayer");
				if (weaponType == (uint)dataconfig.ProfessionState.EWPT_CoughDrop)
				{
					Utility_GameObject.RecursiveSetLayerVal(part.transform, 1, layer);
				}
				else
				{
					Utility_GameObject.RecursiveSetLayerVal(part.transform, 1, layer);
				}
			}

			// The root's own layer is set last, after the recursive calls.
			part.layer = layer;
		}

		/// <summary>
		/// Static scratch vector shared by both Update methods and overwritten on each call.
		/// </summary>
		static Vector3 WeaponVector = Vector3.zero;
		public static void UpdateScaleByConfig(uint weaponType, GameObject weapon, uint modeID)
		{
			if (weapon == null)
			{
				return;
			}

			DataCenter dataCenter = GameKernel.GetDataCenter();
			IResBinData resBinData = dataCenter.GetResBinData();
            ProfessionState professionState = resBinData.GetProfessionStateByTowKey(weaponType, modeID);

			// Fewer than three configured values leaves the scale unchanged.
			if (professionState.WeaponScale.Count < 3)
			{
				return;
			}
			
			WeaponVector.x = (float)professionState.WeaponScale[0];
			WeaponVector.y = (float)professionState.WeaponScale[1];
			WeaponVector.z = (float)professionState.WeaponScale[2];
			
			// Config values are hundredths: [100, 100, 100] gives a scale of (1, 1, 1).
			WeaponVector = WeaponVector / 100f;
			weapon.transform.localScale = WeaponVector;
		}

		public static void UpdatePosByConfig(uint weaponType, int part, GameObject weapon, uint modeID)
		{
			if (weapon == null)
			{
				return;
			}
			// Only the shield part is moved; other parts return without any change.
			if (part == (int)AvatarEnum.E_Part.E_Shield)
			{
                DataCenter dataCenter = GameKernel.GetDataCenter();
                IResBinData resBinData = dataCenter.GetResBinData();
                ProfessionState professionState = resBinData.GetProfessionStateByTowKey(weaponType, modeID);

				if (professionState.BackPosOffset.Count < 3)
				{
					return;
				}

				WeaponVector.x = (float)professionState.BackPosOffset[0];
				WeaponVector.y = (float)professionState.BackPosOffset[1];
				WeaponVector.z = (float)professionState.BackPosOffset[2];

				// Example: [0, 50, -20] gives a local position of (0, 0.5, -0.2).
				WeaponVector = WeaponVector / 100f;
				weapon.transform.localPosition = WeaponVector;
			}
		}

		public static void SetParent(Transform part, GameObject obj, int directX = 1, int directY = 1, int directZ = 1)
		{
			// The scale is read before reparenting and written back as the local scale afterwards.
			// A direction factor of -1 mirrors that axis, for example (1, 2, 1) with directX -1
			// gives (-1, 2, 1).
			Vector3 scale = obj.transform.localScale;
			obj.transform.parent = part;
            obj.transform.localPosition = Vector3.zero;
			
			
			obj.transform.localRotation = Quaternion.identity;
			
			scale.x = scale.x * directX;
			scale.y = scale.y * directY;
			scale.z = scale.z * directZ;
			
			obj.transform.localScale = scale;
		}

		public static void ChangeToUIShader(GameObject go)
        {
			Renderer[] renList =  go.gameObject.GetComponentsInChildren<Renderer>();
			if (renList == null || renList.Length == 0)
			{
				return;
			}

			for (int i = 0; i < renList.Length; i++)
			{
				if (renList[i] != null)
				{
					Renderer render = renList[i];

					for(int j=0;j<render.materials.Length;j++)
					{
						// Looks up a shader named after the current one plus "_UI". When none
						// exists, that material keeps its shader.
						Shader shader = ShaderLibs.Find(render.materials[j].shader.name + "_UI");

						if (shader != null)
						{
							// The replacement is written into the shared material at the same
							// index.
							render.sharedMaterials[j].shader = shader;
						}
					}
				}
			}
        }

		#region bone
		//遍历所有骨骼，返回dictionary
		public static void GetAllTransform(Transform parent, Dictionary<string, Transform> dic)
		{
			if (parent == null)
			{
				return;
			}
			// Depth-first walk over every descendant, not the parent itself; when two transforms
			// share a name, the one visited later replaces the earlier one in the dictionary.
			for (int i = 0; i < parent.childCount; i++)
			{
				Transform trans = parent.GetChild(i);

				if (trans != null)
				{
					dic[trans.name] = trans;
					GetAllTransform(trans, dic);
				}
			}
		}
		#endregion
	}
}
