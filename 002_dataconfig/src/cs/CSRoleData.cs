/*
 * Holds one role's data as a protocol buffer message and converts it to and from the wire format
 * with the SilentOrbit ProtocolBuffers helpers. Each repeated message field has its own
 * per-instance pool of spare element objects. The constructor fills every pool with 50 objects,
 * the decoders draw one from a pool for each list element they read, and Clear resets each element
 * and hands it back. The three bounded and unbounded decoders differ only in where they stop: at
 * end of stream, at a varint length prefix read from the stream, or at a caller-given length.
 * Serialize writes the fields in turn, measuring each nested message in a per-thread scratch
 * buffer so it can write that message's length before its bytes. Decoding into an existing
 * instance appends to its lists, so call Clear first to reuse an instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs{
    
    /// <summary>
    /// No member takes a lock; the pools and data lists are plain List objects owned by this
    /// instance, and every pooled element is handed out and taken back through this instance's own
    /// Get and Return methods.
    /// </summary>
    public class CSRoleData
    {
        /// <summary>
        /// Pool of spare AttrData objects for RoleAttr (field 4). GetFreeRoleAttrElement takes from
        /// the front and ReturnRoleAttrElement appends to the end. The 50 is only the starting
        /// capacity; InitAllCacheList fills the list. The pool can grow past 50 when objects that
        /// GetFree had to allocate, because the pool was empty, are later returned.
        /// </summary>
        public List<AttrData> RoleAttrCacheList = new List<AttrData>(50);

        /// <summary>
        /// Pool for SkillInfo (field 5), using the same take-from-front, append-on-return scheme as
        /// RoleAttrCacheList.
        /// </summary>
        public List<SkillRoleInfo> SkillInfoCacheList = new List<SkillRoleInfo>(50);

        /// <summary>
        /// Pool for AllCampAttr (field 6); Clear refills it from the list and the decoders drain
        /// it.
        /// </summary>
        public List<CampAttr> AllCampAttrCacheList = new List<CampAttr>(50);

        /// <summary>
        /// Pool for OutWardInfo (field 11), holding SingleOutWardInfo objects.
        /// </summary>
        public List<SingleOutWardInfo> OutWardInfoCacheList = new List<SingleOutWardInfo>(50);

        /// <summary>
        /// Pool for FightSoulInfo (field 12), holding FightSoul objects.
        /// </summary>
        public List<FightSoul> FightSoulInfoCacheList = new List<FightSoul>(50);

        /// <summary>
        /// Pool for PositionStrengthen (field 15), holding PositionStrengthenInfo objects.
        /// </summary>
        public List<PositionStrengthenInfo> PositionStrengthenCacheList = new List<PositionStrengthenInfo>(50);

        /// <summary>
        /// Pool for AvatarData (field 20), holding AvatarSystem objects.
        /// </summary>
        public List<AvatarSystem> AvatarDataCacheList = new List<AvatarSystem>(50);

        /// <summary>
        /// Pool for the StrenMasterData list (field 27); the element type and the list property
        /// share the name StrenMasterData.
        /// </summary>
        public List<StrenMasterData> StrenMasterDataCacheList = new List<StrenMasterData>(50);

        /// <summary>
        /// Pool for AllRebirthEngraveData (field 29), holding AllPositionEngraveData objects.
        /// </summary>
        public List<AllPositionEngraveData> AllRebirthEngraveDataCacheList = new List<AllPositionEngraveData>(50);

        /// <summary>
        /// Pool for MedicineCDList (field 30), holding MedicineCDData objects.
        /// </summary>
        public List<MedicineCDData> MedicineCDListCacheList = new List<MedicineCDData>(50);

        /// <summary>
        /// Pool for PositionLuckyData (field 31), holding OnePositionLuckyData objects.
        /// </summary>
        public List<OnePositionLuckyData> PositionLuckyDataCacheList = new List<OnePositionLuckyData>(50);

        /// <summary>
        /// Pool for MissionPanelDataList (field 38), the last of the twelve pools.
        /// </summary>
        public List<MissionPanelData> MissionPanelDataListCacheList = new List<MissionPanelData>(50);

        /// <summary>
        /// Builds an empty message that is ready to be filled. Every list property gets a fresh
        /// list, so neither the decoders nor Serialize meet a null list on a new instance. Each
        /// pool then gets 50 new objects, and Clear resets the scalars. Nested message properties
        /// such as RoleID and BagData stay null until a decoder reads them or the caller assigns
        /// them.
        /// </summary>
        public CSRoleData()
        {
            // GuidIDList, ArrivedNotReceive and HaveReceive hold plain uint values and have no
            // pool. The other lists created here hold message objects that come from the pools.
            RoleAttr = new List<AttrData>();
            SkillInfo = new List<SkillRoleInfo>();
            AllCampAttr = new List<CampAttr>();
            GuidIDList = new List<uint>();
            OutWardInfo = new List<SingleOutWardInfo>();
            FightSoulInfo = new List<FightSoul>();
            PositionStrengthen = new List<PositionStrengthenInfo>();
            ArrivedNotReceive = new List<uint>();
            HaveReceive = new List<uint>();
            AvatarData = new List<AvatarSystem>();
            StrenMasterData = new List<StrenMasterData>();
            AllRebirthEngraveData = new List<AllPositionEngraveData>();
            MedicineCDList = new List<MedicineCDData>();
            PositionLuckyData = new List<OnePositionLuckyData>();
            MissionPanelDataList = new List<MissionPanelData>();

            // The pools are filled before Clear runs. Every data list is still empty at this
            // point, so Clear returns nothing to the pools and each one holds exactly 50 objects
            // afterwards.
            InitAllCacheList();
            // On a fresh instance, Clear only sets RoleName to the empty string and the uint
            // fields to 0. The nested message properties are still null and are skipped.
            Clear();
        }

        /// <summary>
        /// Field 1, key byte 10 (1&lt;&lt;3 | 2, length-delimited). Serialize throws
        /// ProtocolBufferException when it is null. The decoders reuse an existing object rather
        /// than allocating a new one.
        /// </summary>
        public MyUint64 RoleID { get; set; }

        /// <summary>
        /// Field 2, key byte 18. It is written as UTF-8 behind a varint byte count. Serialize
        /// throws when it is null, which is why Clear leaves it empty rather than null.
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// Field 3, key byte 26. Like RoleID, Serialize requires it to be non-null, yet it stays
        /// null after construction until it is decoded or assigned.
        /// </summary>
        public PlayerBagData BagData { get; set; }

        /// <summary>
        /// Field 4, key byte 34. Each element is written with its own key, not packed. During
        /// decoding the elements come from RoleAttrCacheList, and Clear sends them back there.
        /// </summary>
        public List<AttrData> RoleAttr { get; set; }

        /// <summary>
        /// Field 5, key byte 42 (5&lt;&lt;3 | 2), one key per element; the elements are pooled in
        /// SkillInfoCacheList.
        /// </summary>
        public List<SkillRoleInfo> SkillInfo { get; set; }

        /// <summary>
        /// Field 6, key byte 50 (6&lt;&lt;3 | 2); the elements are pooled in AllCampAttrCacheList.
        /// </summary>
        public List<CampAttr> AllCampAttr { get; set; }

        /// <summary>
        /// Field 8, key byte 64 (8&lt;&lt;3 | 0, varint). Each uint is written and read with its
        /// own key.
        /// </summary>
        public List<uint> GuidIDList { get; set; }
    
        /// <summary>
        /// Field 9, key byte 74. It is optional: Serialize writes nothing for it while it is null.
        /// </summary>
        public MyUint64 AccID { get; set; }

        /// <summary>
        /// Field 10, key byte 82 (10&lt;&lt;3 | 2). It is optional in Serialize, like AccID.
        /// </summary>
        public MyUint64 BiaoCheID { get; set; }

        /// <summary>
        /// Field 11, key byte 90. The elements come from OutWardInfoCacheList.
        /// </summary>
        public List<SingleOutWardInfo> OutWardInfo { get; set; }

        /// <summary>
        /// Field 12, key byte 98. The elements come from FightSoulInfoCacheList.
        /// </summary>
        public List<FightSoul> FightSoulInfo { get; set; }

        /// <summary>
        /// Field 13, key byte 106. The property shares its type's name, so the static calls are
        /// written as cs.RideInfo to refer to the type.
        /// </summary>
        public RideInfo RideInfo { get; set; }

        /// <summary>
        /// Field 14, key byte 114. It is written only when non-null.
        /// </summary>
        public OfflineExp OfflineExp { get; set; }

        /// <summary>
        /// Field 15, key byte 122. This is the highest field number whose key fits in a single
        /// byte, since 15&lt;&lt;3 | 2 = 122 is below 128.
        /// </summary>
        public List<PositionStrengthenInfo> PositionStrengthen { get; set; }

        /// <summary>
        /// Field 16. Its key 16&lt;&lt;3 | 2 = 130 needs two varint bytes, 130 then 1. The decoders
        /// therefore reach it through ReadKey rather than the single-byte switch.
        /// </summary>
        public MyUint64 FactionID { get; set; }

        /// <summary>
        /// Field 17, a varint with key bytes 136,1. Serialize writes it on every call, even when it
        /// is 0.
        /// </summary>
        public uint CreatTime { get; set; }

        /// <summary>
        /// Field 18, a varint with key bytes 144,1 and one key per value. This is not the same key
        /// as the single byte 18, which is RoleName.
        /// </summary>
        public List<uint> ArrivedNotReceive { get; set; }

        /// <summary>
        /// Field 19, a varint with key bytes 152,1 and one key per value.
        /// </summary>
        public List<uint> HaveReceive { get; set; }

        /// <summary>
        /// Field 20, length-delimited with key bytes 162,1. The elements come from
        /// AvatarDataCacheList.
        /// </summary>
        public List<AvatarSystem> AvatarData { get; set; }

        /// <summary>
        /// Field 21, a varint with key bytes 168,1. It is always written.
        /// </summary>
        public uint CurMapID { get; set; }
        
        /// <summary>
        /// Field 22, a varint with key bytes 176,1. It is always written.
        /// </summary>
        public uint WingModelID { get; set; }

        /// <summary>
        /// Field 23, a varint with key bytes 184,1. It is always written.
        /// </summary>
        public uint FairyModelID { get; set; }

        /// <summary>
        /// Field 24, a varint with key bytes 192,1. It is always written.
        /// </summary>
        public uint HeroTransFormSkillID { get; set; }

        /// <summary>
        /// Field 25, a varint with key bytes 200,1. It is always written.
        /// </summary>
        public uint HeroSkillCD { get; set; }

        /// <summary>
        /// Field 26, length-delimited with key bytes 210,1. It is written only when non-null.
        /// </summary>
        public PinchData PinchData { get; set; }

        /// <summary>
        /// Field 27, key bytes 218,1. The property and its element type share a name, so the code
        /// refers to the type as cs.StrenMasterData.
        /// </summary>
        public List<StrenMasterData> StrenMasterData { get; set; }

        /// <summary>
        /// Field 28, key bytes 226,1. It is optional in Serialize.
        /// </summary>
        public PositionEvolveInfo PositionEvolveData { get; set; }

        /// <summary>
        /// Field 29, key bytes 234,1. The elements come from AllRebirthEngraveDataCacheList.
        /// </summary>
        public List<AllPositionEngraveData> AllRebirthEngraveData { get; set; }

        /// <summary>
        /// Field 30, key bytes 242,1. The elements come from MedicineCDListCacheList.
        /// </summary>
        public List<MedicineCDData> MedicineCDList { get; set; }

        /// <summary>
        /// Field 31, key bytes 250,1. This is the last field whose second key byte is 1.
        /// </summary>
        public List<OnePositionLuckyData> PositionLuckyData { get; set; }

        /// <summary>
        /// Field 32. The key 32&lt;&lt;3 | 2 = 258 is written as 130 then 2, so from here on the
        /// second key byte is 2.
        /// </summary>
        public EquipRebirthInfo EquipRebirthData { get; set; }

        /// <summary>
        /// Field 34, key bytes 146,2 (274 = 18 + 2*128). Serialize writes it before SuitData.
        /// </summary>
        public PokemonInfo PokemonInfo { get; set; }

        /// <summary>
        /// Field 33, key bytes 138,2 (266 = 10 + 2*128).
        /// </summary>
        public SuitData SuitData { get; set; }

        /// <summary>
        /// Field 35, key bytes 154,2. It is written only when non-null.
        /// </summary>
        public BeastEquipData BeastEquipData { get; set; }

        /// <summary>
        /// Field 36, a varint with key bytes 160,2 (36&lt;&lt;3 = 288). It is always written.
        /// </summary>
        public uint ChangeCareersTimes { get; set; }

        /// <summary>
        /// Field 37, a varint with key bytes 168,2. It shares the first byte 168 with CurMapID;
        /// only the second byte tells the two keys apart.
        /// </summary>
        public uint CurrentSkillPro { get; set; }

        /// <summary>
        /// Field 38, key bytes 178,2. The elements come from MissionPanelDataListCacheList.
        /// </summary>
        public List<MissionPanelData> MissionPanelDataList { get; set; }

        /// <summary>
        /// Field 39, key bytes 186,2. This is the highest field number the decoders handle.
        /// </summary>
        public HaloInfo HaloInfo { get; set; }

        /// <summary>
        /// Resets the message for reuse without dropping its objects. Nested messages are cleared
        /// in place and kept, not set to null. Uint fields go to 0. Each pooled list element is
        /// cleared and handed back to its pool before its list is emptied, so a later decode into
        /// this instance can draw those objects out again.
        /// </summary>
        public void Clear()
        {
            // The null checks are needed because nested messages start out null and are only
            // created by a decoder or by the caller.
            if (RoleID != null)
            {
                RoleID.Clear();
            }
            // Leaving RoleName empty rather than null lets Serialize accept a cleared message,
            // since Serialize throws on a null RoleName.
            RoleName = "";
            if (BagData != null)
            {
                BagData.Clear();
            }
            if (RoleAttr != null)
            {
                // Each element is cleared here and cleared again inside ReturnRoleAttrElement. The
                // list itself is emptied only after the loop, so the indices stay valid while
                // iterating.
                for (int index = 0; index < RoleAttr.Count; index++)
                {
                    RoleAttr[index].Clear();

                    // The return checks the pool with == before adding, so an element that is
                    // already there is not pooled twice.
                    ReturnRoleAttrElement(RoleAttr[index]);
                }

                // Empties the list but keeps the List object and its capacity for the next decode.
                RoleAttr.Clear();
            }
            if (SkillInfo != null)
            {
                // Same clear-and-return sequence as RoleAttr, refilling SkillInfoCacheList.
                for (int index = 0; index < SkillInfo.Count; index++)
                {
                    SkillInfo[index].Clear();

                    ReturnSkillInfoElement(SkillInfo[index]);
                }

                SkillInfo.Clear();
            }
            if (AllCampAttr != null)
            {
                // Same sequence for the CampAttr elements, refilling AllCampAttrCacheList.
                for (int index = 0; index < AllCampAttr.Count; index++)
                {
                    AllCampAttr[index].Clear();

                    ReturnAllCampAttrElement(AllCampAttr[index]);
                }

                AllCampAttr.Clear();
            }
            // The uint lists hold no pooled objects, so a plain Clear is enough.
            if (GuidIDList != null)
            {
                GuidIDList.Clear();
            }
            // AccID and BiaoCheID are cleared in place and kept, so a later decode fills these
            // same objects instead of allocating new ones.
            if (AccID != null)
            {
                AccID.Clear();
            }
            if (BiaoCheID != null)
            {
                BiaoCheID.Clear();
            }
            if (OutWardInfo != null)
            {
                // The OutWardInfo elements go back to OutWardInfoCacheList.
                for (int index = 0; index < OutWardInfo.Count; index++)
                {
                    OutWardInfo[index].Clear();

                    ReturnOutWardInfoElement(OutWardInfo[index]);
                }

                OutWardInfo.Clear();
            }
            if (FightSoulInfo != null)
            {
                // The FightSoul elements go back to FightSoulInfoCacheList.
                for (int index = 0; index < FightSoulInfo.Count; index++)
                {
                    FightSoulInfo[index].Clear();

                    ReturnFightSoulInfoElement(FightSoulInfo[index]);
                }

                FightSoulInfo.Clear();
            }
            // RideInfo and OfflineExp are single nested messages, cleared in place rather than
            // pooled.
            if (RideInfo != null)
            {
                RideInfo.Clear();
            }
            if (OfflineExp != null)
            {
                OfflineExp.Clear();
            }
            if (PositionStrengthen != null)
            {
                // The PositionStrengthen elements go back to their pool.
                for (int index = 0; index < PositionStrengthen.Count; index++)
                {
                    PositionStrengthen[index].Clear();

                    ReturnPositionStrengthenElement(PositionStrengthen[index]);
                }

                PositionStrengthen.Clear();
            }
            if (FactionID != null)
            {
                FactionID.Clear();
            }
            // CreatTime has no null state. Serialize writes it unconditionally, so a cleared
            // message encodes it as an explicit 0.
            CreatTime = default(uint);
            // ArrivedNotReceive and HaveReceive are uint lists and are simply emptied.
            if (ArrivedNotReceive != null)
            {
                ArrivedNotReceive.Clear();
            }
            if (HaveReceive != null)
            {
                HaveReceive.Clear();
            }
            if (AvatarData != null)
            {
                // The AvatarSystem elements go back to AvatarDataCacheList.
                for (int index = 0; index < AvatarData.Count; index++)
                {
                    AvatarData[index].Clear();

                    ReturnAvatarDataElement(AvatarData[index]);
                }

                AvatarData.Clear();
            }
            // Fields 21 to 25 reset to 0. Serialize still writes each of them, so a cleared
            // message carries five explicit zero varints.
            CurMapID = default(uint);
            WingModelID = default(uint);
            FairyModelID = default(uint);
            HeroTransFormSkillID = default(uint);
            HeroSkillCD = default(uint);
            if (PinchData != null)
            {
                PinchData.Clear();
            }
            if (StrenMasterData != null)
            {
                // The StrenMasterData elements go back to StrenMasterDataCacheList.
                for (int index = 0; index < StrenMasterData.Count; index++)
                {
                    StrenMasterData[index].Clear();

                    ReturnStrenMasterDataElement(StrenMasterData[index]);
                }

                StrenMasterData.Clear();
            }
            // PositionEvolveData is kept and cleared, like the other single nested messages.
            if (PositionEvolveData != null)
            {
                PositionEvolveData.Clear();
            }
            if (AllRebirthEngraveData != null)
            {
                // The AllPositionEngraveData elements go back to their pool.
                for (int index = 0; index < AllRebirthEngraveData.Count; index++)
                {
                    AllRebirthEngraveData[index].Clear();

                    ReturnAllRebirthEngraveDataElement(AllRebirthEngraveData[index]);
                }

                AllRebirthEngraveData.Clear();
            }
            if (MedicineCDList != null)
            {
                // The MedicineCDData elements go back to MedicineCDListCacheList.
                for (int index = 0; index < MedicineCDList.Count; index++)
                {
                    MedicineCDList[index].Clear();

                    ReturnMedicineCDListElement(MedicineCDList[index]);
                }

                MedicineCDList.Clear();
            }
            if (PositionLuckyData != null)
            {
                // The OnePositionLuckyData elements go back to PositionLuckyDataCacheList.
                for (int index = 0; index < PositionLuckyData.Count; index++)
                {
                    PositionLuckyData[index].Clear();

                    ReturnPositionLuckyDataElement(PositionLuckyData[index]);
                }

                PositionLuckyData.Clear();
            }
            // EquipRebirthData, PokemonInfo, SuitData and BeastEquipData are each cleared in place
            // when present.
            if (EquipRebirthData != null)
            {
                EquipRebirthData.Clear();
            }
            if (PokemonInfo != null)
            {
                PokemonInfo.Clear();
            }
            if (SuitData != null)
            {
                SuitData.Clear();
            }
            if (BeastEquipData != null)
            {
                BeastEquipData.Clear();
            }
            // Fields 36 and 37 reset to 0, which Serialize still writes.
            ChangeCareersTimes = default(uint);
            CurrentSkillPro = default(uint);
            if (MissionPanelDataList != null)
            {
                // The MissionPanelData elements go back to the last pool.
                for (int index = 0; index < MissionPanelDataList.Count; index++)
                {
                    MissionPanelDataList[index].Clear();

                    ReturnMissionPanelDataListElement(MissionPanelDataList[index]);
                }

                MissionPanelDataList.Clear();
            }
            // HaloInfo is the final nested message; it is cleared in place.
            if (HaloInfo != null)
            {
                HaloInfo.Clear();
            }
        }

        //<summary>
        //缓存初始化
        //</summary>
        public void InitAllCacheList()
        {
            // Each pool is emptied before it is refilled. Calling this again therefore drops every
            // spare object the pool held and leaves exactly 50 fresh ones. Objects currently in
            // the data lists are untouched, and the next Clear appends them, taking the pool above
            // 50.
            RoleAttrCacheList.Clear();
            // The count of 50 matches the capacity given to each pool field. Raising the count
            // only means more objects are allocated up front and fewer during decoding.
            for (int i = 0; i < 50; i++)
            {
                RoleAttrCacheList.Add(new AttrData());
           }

            // New objects need no clearing before they enter the pool, unlike the returned ones
            // that the Return methods clear.
            SkillInfoCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                SkillInfoCacheList.Add(new SkillRoleInfo());
           }

            AllCampAttrCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                AllCampAttrCacheList.Add(new CampAttr());
           }

            // Pools for fields 11, 12 and 15, the repeated message fields still inside the
            // single-byte key range.
            OutWardInfoCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                OutWardInfoCacheList.Add(new SingleOutWardInfo());
           }

            FightSoulInfoCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                FightSoulInfoCacheList.Add(new FightSoul());
           }

            PositionStrengthenCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                PositionStrengthenCacheList.Add(new PositionStrengthenInfo());
           }

            // Pools for the repeated message fields of 16 and above, which the decoders reach
            // through the generic key path.
            AvatarDataCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                AvatarDataCacheList.Add(new AvatarSystem());
           }

            StrenMasterDataCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                StrenMasterDataCacheList.Add(new StrenMasterData());
           }

            AllRebirthEngraveDataCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                AllRebirthEngraveDataCacheList.Add(new AllPositionEngraveData());
           }

            MedicineCDListCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                MedicineCDListCacheList.Add(new MedicineCDData());
           }

            PositionLuckyDataCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                PositionLuckyDataCacheList.Add(new OnePositionLuckyData());
           }

            // This is the last pool. The uint lists have none, because their values are stored
            // directly.
            MissionPanelDataListCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                MissionPanelDataListCacheList.Add(new MissionPanelData());
           }

        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public AttrData GetFreeRoleAttrElement()
        {
            // Takes the first pooled object, or allocates a new AttrData once the pool is empty,
            // so decoding never fails for lack of pool entries. RemoveAt(0) shifts every remaining
            // entry down one slot. The object is not cleared here; it is blank because it was
            // either created new by InitAllCacheList or cleared by ReturnRoleAttrElement.
            AttrData ret = null;
            if (RoleAttrCacheList.Count > 0)
            {
                // Example: with 50 pooled objects, the first 50 RoleAttr entries decoded reuse
                // them and the 51st is a fresh allocation.
                ret = RoleAttrCacheList[0];
                RoleAttrCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new AttrData());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnRoleAttrElement(AttrData element)
        {
            // Scans the whole pool and compares with ==. With n entries this costs up to n
            // comparisons per return, for example 50 when the pool is full.
            bool findElement = false;
            for (int i = 0; i < RoleAttrCacheList.Count; i++)
            {
                if (RoleAttrCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            // A duplicate return is ignored. A new entry is cleared and appended, which is why
            // pooled objects hand out blank.
            if (false == findElement)
            {
                element.Clear();
                RoleAttrCacheList.Add(element);
            }
        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public SkillRoleInfo GetFreeSkillInfoElement()
        {
            // Same front-of-pool take as for RoleAttr, used by every decoder for field 5.
            SkillRoleInfo ret = null;
            if (SkillInfoCacheList.Count > 0)
            {
                ret = SkillInfoCacheList[0];
                SkillInfoCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new SkillRoleInfo());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnSkillInfoElement(SkillRoleInfo element)
        {
            // Duplicate check, then clear-and-append. Clear calls this once per SkillInfo element.
            bool findElement = false;
            for (int i = 0; i < SkillInfoCacheList.Count; i++)
            {
                if (SkillInfoCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            if (false == findElement)
            {
                element.Clear();
                SkillInfoCacheList.Add(element);
            }
        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public CampAttr GetFreeAllCampAttrElement()
        {
            // Feeds field 6 in the decoders and allocates a new CampAttr once AllCampAttrCacheList
            // is drained.
            CampAttr ret = null;
            if (AllCampAttrCacheList.Count > 0)
            {
                ret = AllCampAttrCacheList[0];
                AllCampAttrCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new CampAttr());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnAllCampAttrElement(CampAttr element)
        {
            // The CampAttr counterpart of ReturnRoleAttrElement, with the same linear duplicate
            // scan.
            bool findElement = false;
            for (int i = 0; i < AllCampAttrCacheList.Count; i++)
            {
                if (AllCampAttrCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            if (false == findElement)
            {
                element.Clear();
                AllCampAttrCacheList.Add(element);
            }
        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public SingleOutWardInfo GetFreeOutWardInfoElement()
        {
            // Feeds field 11 (key byte 90) in all three decoders.
            SingleOutWardInfo ret = null;
            if (OutWardInfoCacheList.Count > 0)
            {
                ret = OutWardInfoCacheList[0];
                OutWardInfoCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new SingleOutWardInfo());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnOutWardInfoElement(SingleOutWardInfo element)
        {
            // Returns a SingleOutWardInfo to its pool, cleared, unless it is already there.
            bool findElement = false;
            for (int i = 0; i < OutWardInfoCacheList.Count; i++)
            {
                if (OutWardInfoCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            if (false == findElement)
            {
                element.Clear();
                OutWardInfoCacheList.Add(element);
            }
        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public FightSoul GetFreeFightSoulInfoElement()
        {
            // Feeds field 12 (key byte 98) and falls back to new FightSoul() when the pool is
            // empty.
            FightSoul ret = null;
            if (FightSoulInfoCacheList.Count > 0)
            {
                ret = FightSoulInfoCacheList[0];
                FightSoulInfoCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new FightSoul());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnFightSoulInfoElement(FightSoul element)
        {
            // Returns a FightSoul to its pool, skipping duplicates.
            bool findElement = false;
            for (int i = 0; i < FightSoulInfoCacheList.Count; i++)
            {
                if (FightSoulInfoCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            if (false == findElement)
            {
                element.Clear();
                FightSoulInfoCacheList.Add(element);
            }
        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public PositionStrengthenInfo GetFreePositionStrengthenElement()
        {
            // Feeds field 15 (key byte 122), the last pooled field with a single-byte key.
            PositionStrengthenInfo ret = null;
            if (PositionStrengthenCacheList.Count > 0)
            {
                ret = PositionStrengthenCacheList[0];
                PositionStrengthenCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new PositionStrengthenInfo());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnPositionStrengthenElement(PositionStrengthenInfo element)
        {
            // Returns a PositionStrengthenInfo to its pool, cleared, unless it is already there.
            bool findElement = false;
            for (int i = 0; i < PositionStrengthenCacheList.Count; i++)
            {
                if (PositionStrengthenCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            if (false == findElement)
            {
                element.Clear();
                PositionStrengthenCacheList.Add(element);
            }
        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public AvatarSystem GetFreeAvatarDataElement()
        {
            // Feeds field 20, which the decoders reach only after ReadKey reports a
            // length-delimited wire type.
            AvatarSystem ret = null;
            if (AvatarDataCacheList.Count > 0)
            {
                ret = AvatarDataCacheList[0];
                AvatarDataCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new AvatarSystem());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnAvatarDataElement(AvatarSystem element)
        {
            // Returns an AvatarSystem to AvatarDataCacheList, skipping duplicates.
            bool findElement = false;
            for (int i = 0; i < AvatarDataCacheList.Count; i++)
            {
                if (AvatarDataCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            if (false == findElement)
            {
                element.Clear();
                AvatarDataCacheList.Add(element);
            }
        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public StrenMasterData GetFreeStrenMasterDataElement()
        {
            // Feeds field 27. The return type names the element type, not the list property of the
            // same name.
            StrenMasterData ret = null;
            if (StrenMasterDataCacheList.Count > 0)
            {
                ret = StrenMasterDataCacheList[0];
                StrenMasterDataCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new StrenMasterData());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnStrenMasterDataElement(StrenMasterData element)
        {
            // Returns a StrenMasterData element to its pool, cleared, unless it is already there.
            bool findElement = false;
            for (int i = 0; i < StrenMasterDataCacheList.Count; i++)
            {
                if (StrenMasterDataCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            if (false == findElement)
            {
                element.Clear();
                StrenMasterDataCacheList.Add(element);
            }
        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public AllPositionEngraveData GetFreeAllRebirthEngraveDataElement()
        {
            // Feeds field 29 with AllPositionEngraveData objects.
            AllPositionEngraveData ret = null;
            if (AllRebirthEngraveDataCacheList.Count > 0)
            {
                ret = AllRebirthEngraveDataCacheList[0];
                AllRebirthEngraveDataCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new AllPositionEngraveData());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnAllRebirthEngraveDataElement(AllPositionEngraveData element)
        {
            // Returns an AllPositionEngraveData to its pool, skipping duplicates.
            bool findElement = false;
            for (int i = 0; i < AllRebirthEngraveDataCacheList.Count; i++)
            {
                if (AllRebirthEngraveDataCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            if (false == findElement)
            {
                element.Clear();
                AllRebirthEngraveDataCacheList.Add(element);
            }
        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public MedicineCDData GetFreeMedicineCDListElement()
        {
            // Feeds field 30 with MedicineCDData objects.
            MedicineCDData ret = null;
            if (MedicineCDListCacheList.Count > 0)
            {
                ret = MedicineCDListCacheList[0];
                MedicineCDListCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new MedicineCDData());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnMedicineCDListElement(MedicineCDData element)
        {
            // Returns a MedicineCDData to MedicineCDListCacheList, cleared, unless it is already
            // there.
            bool findElement = false;
            for (int i = 0; i < MedicineCDListCacheList.Count; i++)
            {
                if (MedicineCDListCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            if (false == findElement)
            {
                element.Clear();
                MedicineCDListCacheList.Add(element);
            }
        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public OnePositionLuckyData GetFreePositionLuckyDataElement()
        {
            // Feeds field 31 with OnePositionLuckyData objects.
            OnePositionLuckyData ret = null;
            if (PositionLuckyDataCacheList.Count > 0)
            {
                ret = PositionLuckyDataCacheList[0];
                PositionLuckyDataCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new OnePositionLuckyData());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnPositionLuckyDataElement(OnePositionLuckyData element)
        {
            // Returns a OnePositionLuckyData to its pool, skipping duplicates.
            bool findElement = false;
            for (int i = 0; i < PositionLuckyDataCacheList.Count; i++)
            {
                if (PositionLuckyDataCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            if (false == findElement)
            {
                element.Clear();
                PositionLuckyDataCacheList.Add(element);
            }
        }

        //<summary>
        //获取缓存列表中的一个元素，如果没有则依照默认生成
        //</summary>
        public MissionPanelData GetFreeMissionPanelDataListElement()
        {
            // Feeds field 38, the last pooled repeated field.
            MissionPanelData ret = null;
            if (MissionPanelDataListCacheList.Count > 0)
            {
                ret = MissionPanelDataListCacheList[0];
                MissionPanelDataListCacheList.RemoveAt(0);
            }
            else
            {
                ret = (new MissionPanelData());
            }

            return ret;
        }

        //<summary>
        //将使用完的节点归还给缓存列表
        //</summary>
        public void ReturnMissionPanelDataListElement(MissionPanelData element)
        {
            // Returns a MissionPanelData to its pool, cleared, unless it is already there.
            bool findElement = false;
            for (int i = 0; i < MissionPanelDataListCacheList.Count; i++)
            {
                if (MissionPanelDataListCacheList[i] == element)
                {
                    findElement = true;
                    break;
                }
            }

            if (false == findElement)
            {
                element.Clear();
                MissionPanelDataListCacheList.Add(element);
            }
        }

        /// <summary>
        /// Decodes an unbounded stream into a new instance, reading until ReadByte reports end of
        /// stream. Use it only when the message runs to the end of the stream, since it would
        /// otherwise keep reading into whatever follows.
        /// </summary>
        public static CSRoleData Deserialize(Stream stream)
        {
            // The constructor's pools are filled before decoding starts, so the first 50 elements
            // of each pooled list need no allocation.
            CSRoleData ret = new CSRoleData();
            Deserialize(stream, ret);
            return ret;
        }

        //<summary>
        //该方法用于预知流的长度
        //</summary>
        public static CSRoleData DeserializeLengthDelimited(Stream stream)
        {
            // Expects a varint byte count in front of the message, as SerializeLengthDelimited
            // writes it, and stops exactly at that count.
            CSRoleData instance = new CSRoleData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSRoleData DeserializeLength(Stream stream, int length)
        {
            // For callers that already know the byte count, for example from an outer frame. No
            // prefix is read.
            CSRoleData instance = new CSRoleData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSRoleData Deserialize(byte[] buffer)
        {
            CSRoleData instance = new CSRoleData();
            // The MemoryStream is read to its end, so the buffer must hold exactly one message and
            // nothing after it.
            using (var ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Decodes into a caller-owned instance. Lists are appended to, not replaced, so call Clear
        /// first unless accumulating is wanted. Single nested messages already present are decoded
        /// into rather than replaced.
        /// </summary>
        public static CSRoleData Deserialize(byte[] buffer, CSRoleData instance)
        {
            using (var ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
    
        /// <summary>
        /// Reads tag after tag until end of stream. The first switch handles the single-byte keys
        /// of fields 1 to 15. Any other byte, including a known field with an unexpected wire type,
        /// falls through to ReadKey. The second switch covers fields 16 to 39 and checks the wire
        /// type. A mismatch or an unknown field goes to SkipKey.
        /// </summary>
        public static CSRoleData Deserialize(Stream stream, CSRoleData instance)
        {
            // The lists have public setters and can be null if a caller assigned null, so each one
            // is recreated before any Add reaches it.
            if (instance.RoleAttr == null)
            {
                instance.RoleAttr = new List<AttrData>();
            }
            if (instance.SkillInfo == null)
            {
                instance.SkillInfo = new List<SkillRoleInfo>();
            }
            if (instance.AllCampAttr == null)
            {
                instance.AllCampAttr = new List<CampAttr>();
            }
            if (instance.GuidIDList == null)
            {
                instance.GuidIDList = new List<uint>();
            }
            if (instance.OutWardInfo == null)
            {
                instance.OutWardInfo = new List<SingleOutWardInfo>();
            }
            if (instance.FightSoulInfo == null)
            {
                instance.FightSoulInfo = new List<FightSoul>();
            }
            if (instance.PositionStrengthen == null)
            {
                instance.PositionStrengthen = new List<PositionStrengthenInfo>();
            }
            if (instance.ArrivedNotReceive == null)
            {
                instance.ArrivedNotReceive = new List<uint>();
            }
            if (instance.HaveReceive == null)
            {
                instance.HaveReceive = new List<uint>();
            }
            if (instance.AvatarData == null)
            {
                instance.AvatarData = new List<AvatarSystem>();
            }
            if (instance.StrenMasterData == null)
            {
                instance.StrenMasterData = new List<StrenMasterData>();
            }
            if (instance.AllRebirthEngraveData == null)
            {
                instance.AllRebirthEngraveData = new List<AllPositionEngraveData>();
            }
            if (instance.MedicineCDList == null)
            {
                instance.MedicineCDList = new List<MedicineCDData>();
            }
            if (instance.PositionLuckyData == null)
            {
                instance.PositionLuckyData = new List<OnePositionLuckyData>();
            }
            if (instance.MissionPanelDataList == null)
            {
                instance.MissionPanelDataList = new List<MissionPanelData>();
            }
            // The loop leaves only through the end-of-stream break or an exception. Every handled
            // field jumps back here with continue.
            while (true)
            {
                // A -1 is accepted only at a tag boundary. End of stream in the middle of a field
                // is left to the ProtocolParser read that was under way.
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                // The case values are whole key bytes: field number shifted left by 3 plus the
                // wire type. For example, 34 = 4<<3 | 2 for RoleAttr.
                switch (t)
                {
                    // field 1: RoleID
                    case 10:
                    {
                        // Decoding into the existing RoleID keeps the same object, so references
                        // to it held elsewhere see the new value.
                        if (instance.RoleID == null)
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        continue;
                    }


                    // field 2: RoleName
                    case 18:
                    {
                        // Each occurrence replaces RoleName, so the last one in the stream wins.
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    }


                    // field 3: BagData
                    case 26:
                    {
                        // Allocates a PlayerBagData only when none is present; otherwise the
                        // existing one is filled.
                        if (instance.BagData == null)
                            instance.BagData = PlayerBagData.DeserializeLengthDelimited(stream);
                        else
                            PlayerBagData.DeserializeLengthDelimited(stream, instance.BagData);
                        continue;
                    }


                    // field 4: RoleAttr
                    case 34:
                    {
                        // The pooled element is passed in to be filled, and the method's return
                        // value is what gets appended.
                        AttrData element = instance.GetFreeRoleAttrElement();
                        instance.RoleAttr.Add(AttrData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 5: SkillInfo
                    case 42:
                    {
                        // One SkillInfo entry per key; repeated keys append further elements.
                        SkillRoleInfo element = instance.GetFreeSkillInfoElement();
                        instance.SkillInfo.Add(SkillRoleInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 6: AllCampAttr
                    case 50:
                    {
                        // Appends a CampAttr filled from the stream, drawn from
                        // AllCampAttrCacheList.
                        CampAttr element = instance.GetFreeAllCampAttrElement();
                        instance.AllCampAttr.Add(CampAttr.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 8: GuidIDList
                    case 64:
                    {
                        // Varint key 64: the value is read as a uint32 and appended.
                        instance.GuidIDList.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }

                    // field 9: AccID
                    case 74:
                    {
                        // Same allocate-or-reuse pattern as RoleID, for the optional AccID.
                        if (instance.AccID == null)
                            instance.AccID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.AccID);
                        continue;
                    }


                    // field 10: BiaoCheID
                    case 82:
                    {
                        // BiaoCheID uses the same MyUint64 decoder.
                        if (instance.BiaoCheID == null)
                            instance.BiaoCheID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.BiaoCheID);
                        continue;
                    }


                    // field 11: OutWardInfo
                    case 90:
                    {
                        // Appends a SingleOutWardInfo taken from its pool.
                        SingleOutWardInfo element = instance.GetFreeOutWardInfoElement();
                        instance.OutWardInfo.Add(SingleOutWardInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 12: FightSoulInfo
                    case 98:
                    {
                        // Appends a FightSoul taken from FightSoulInfoCacheList.
                        FightSoul element = instance.GetFreeFightSoulInfoElement();
                        instance.FightSoulInfo.Add(FightSoul.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 13: RideInfo
                    case 106:
                    {
                        // cs.RideInfo here refers to the type, not to the property of the same
                        // name.
                        if (instance.RideInfo == null)
                            instance.RideInfo = cs.RideInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.RideInfo.DeserializeLengthDelimited(stream, instance.RideInfo);
                        continue;
                    }


                    // field 14: OfflineExp
                    case 114:
                    {
                        // OfflineExp is created on first sight and reused after that.
                        if (instance.OfflineExp == null)
                            instance.OfflineExp = cs.OfflineExp.DeserializeLengthDelimited(stream);
                        else
                            cs.OfflineExp.DeserializeLengthDelimited(stream, instance.OfflineExp);
                        continue;
                    }

                    // field 15: PositionStrengthen
                    case 122:
                    {
                        // This is the last single-byte case. Fields 16 and up always need two key
                        // bytes.
                        PositionStrengthenInfo element = instance.GetFreePositionStrengthenElement();
                        instance.PositionStrengthen.Add(PositionStrengthenInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                    }

                }

                // Reached for any byte not matched above. ReadKey receives the already-consumed
                // first byte and reads any continuation bytes. For example, bytes 130,1 give the
                // key 2 + 1*128 = 130, which is field 16 with wire type 2.
                Key key = ProtocolParser.ReadKey((byte)t, stream);
                switch (key.Field)
                {
                    // Field 0 is not a valid field number, so decoding stops with an exception.
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    // Field 16, FactionID, is accepted only as length-delimited. A varint field 16
                    // breaks out and is skipped.
                    case 16:
                    {
                        // break leaves the switch, not the loop, and lands on SkipKey below.
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.FactionID == null)
                            instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
                        continue;
                    }
                    case 17:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        // Field 17: the last CreatTime in the stream wins.
                        instance.CreatTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    // Here 18 is a field number, ArrivedNotReceive. The single byte 18 matched in
                    // the first switch was RoleName's key (field 2, length-delimited).
                    case 18:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.ArrivedNotReceive.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    // Field 19 appends one uint per key to HaveReceive.
                    case 19:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.HaveReceive.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    // Field 20: AvatarSystem elements come from AvatarDataCacheList.
                    case 20:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        AvatarSystem element = instance.GetFreeAvatarDataElement();
                        instance.AvatarData.Add(AvatarSystem.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // Fields 21 to 25 are single uint32 varints; a later occurrence overwrites an
                    // earlier one.
                    case 21:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.CurMapID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 22:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.WingModelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 23:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.FairyModelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 24:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.HeroTransFormSkillID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 25:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.HeroSkillCD = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    // Here 26 is PinchData's field number, unlike case 26 in the first switch,
                    // which is BagData's key byte.
                    case 26:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.PinchData == null)
                            instance.PinchData = cs.PinchData.DeserializeLengthDelimited(stream);
                        else
                            cs.PinchData.DeserializeLengthDelimited(stream, instance.PinchData);
                        continue;
                    }
                    // Field 27 appends a pooled StrenMasterData element.
                    case 27:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        StrenMasterData element = instance.GetFreeStrenMasterDataElement();
                        instance.StrenMasterData.Add(cs.StrenMasterData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // Field 28 fills or creates PositionEvolveData.
                    case 28:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.PositionEvolveData == null)
                            instance.PositionEvolveData = PositionEvolveInfo.DeserializeLengthDelimited(stream);
                        else
                            PositionEvolveInfo.DeserializeLengthDelimited(stream, instance.PositionEvolveData);
                        continue;
                    }
                    // Field 29 appends a pooled AllPositionEngraveData element.
                    case 29:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        AllPositionEngraveData element = instance.GetFreeAllRebirthEngraveDataElement();
                        instance.AllRebirthEngraveData.Add(AllPositionEngraveData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // Field 30 appends a pooled MedicineCDData element.
                    case 30:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        MedicineCDData element = instance.GetFreeMedicineCDListElement();
                        instance.MedicineCDList.Add(MedicineCDData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // Field 31 appends a pooled OnePositionLuckyData element.
                    case 31:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        OnePositionLuckyData element = instance.GetFreePositionLuckyDataElement();
                        instance.PositionLuckyData.Add(OnePositionLuckyData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // Field 32 fills or creates EquipRebirthData.
                    case 32:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.EquipRebirthData == null)
                            instance.EquipRebirthData = EquipRebirthInfo.DeserializeLengthDelimited(stream);
                        else
                            EquipRebirthInfo.DeserializeLengthDelimited(stream, instance.EquipRebirthData);
                        continue;
                    }
                    // Listing case 34 before 33 has no effect on which case matches, since switch
                    // cases are matched by value.
                    case 34:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.PokemonInfo == null)
                            instance.PokemonInfo = cs.PokemonInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.PokemonInfo.DeserializeLengthDelimited(stream, instance.PokemonInfo);
                        continue;
                    }
                    case 33:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.SuitData == null)
                            instance.SuitData = cs.SuitData.DeserializeLengthDelimited(stream);
                        else
                            cs.SuitData.DeserializeLengthDelimited(stream, instance.SuitData);
                        continue;
                    }
                    // Field 35 fills or creates BeastEquipData.
                    case 35:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.BeastEquipData == null)
                            instance.BeastEquipData = cs.BeastEquipData.DeserializeLengthDelimited(stream);
                        else
                            cs.BeastEquipData.DeserializeLengthDelimited(stream, instance.BeastEquipData);
                        continue;
                    }
                    // Fields 36 and 37 are single uint32 varints.
                    case 36:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.ChangeCareersTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 37:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.CurrentSkillPro = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    // Field 38 appends a pooled MissionPanelData element.
                    case 38:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        MissionPanelData element = instance.GetFreeMissionPanelDataListElement();
                        instance.MissionPanelDataList.Add(MissionPanelData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // Field 39, HaloInfo, is the highest handled field.
                    case 39:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.HaloInfo == null)
                            instance.HaloInfo = cs.HaloInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.HaloInfo.DeserializeLengthDelimited(stream, instance.HaloInfo);
                        continue;
                    }
                }

                // Unknown fields and wrong wire types end up here. Their data is consumed and
                // discarded, so decoding and then re-encoding drops them.
                ProtocolParser.SkipKey(stream, key);
            }
            // Returns the same instance it was given, now filled.
            return instance;
        }

        //<summary>
        //该方法用于预知流的长度
        //</summary>
        public static CSRoleData DeserializeLengthDelimited(Stream stream, CSRoleData instance)
        {
            // Same repair of null lists as the unbounded decoder performs.
            if (instance.RoleAttr == null)
            {
                instance.RoleAttr = new List<AttrData>();
            }
            if (instance.SkillInfo == null)
            {
                instance.SkillInfo = new List<SkillRoleInfo>();
            }
            if (instance.AllCampAttr == null)
            {
                instance.AllCampAttr = new List<CampAttr>();
            }
            if (instance.GuidIDList == null)
            {
                instance.GuidIDList = new List<uint>();
            }
            if (instance.OutWardInfo == null)
            {
                instance.OutWardInfo = new List<SingleOutWardInfo>();
            }
            if (instance.FightSoulInfo == null)
            {
                instance.FightSoulInfo = new List<FightSoul>();
            }
            if (instance.PositionStrengthen == null)
            {
                instance.PositionStrengthen = new List<PositionStrengthenInfo>();
            }
            if (instance.ArrivedNotReceive == null)
            {
                instance.ArrivedNotReceive = new List<uint>();
            }
            if (instance.HaveReceive == null)
            {
                instance.HaveReceive = new List<uint>();
            }
            if (instance.AvatarData == null)
            {
                instance.AvatarData = new List<AvatarSystem>();
            }
            if (instance.StrenMasterData == null)
            {
                instance.StrenMasterData = new List<StrenMasterData>();
            }
            if (instance.AllRebirthEngraveData == null)
            {
                instance.AllRebirthEngraveData = new List<AllPositionEngraveData>();
            }
            if (instance.MedicineCDList == null)
            {
                instance.MedicineCDList = new List<MedicineCDData>();
            }
            if (instance.PositionLuckyData == null)
            {
                instance.PositionLuckyData = new List<OnePositionLuckyData>();
            }
            if (instance.MissionPanelDataList == null)
            {
                instance.MissionPanelDataList = new List<MissionPanelData>();
            }
            // Reads the varint byte count of the message body. The end point is taken from the
            // stream's Position, so the stream must support reading Position. For example, a
            // prefix of 40 read when Position reaches 7 gives a limit of 47.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;

            while (true)
            {
                // Landing exactly on the limit ends the message. Going past it means a field ran
                // over the declared length, and decoding fails.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new ProtocolBufferException("Read past max limit");
                }
 
                // Unlike the unbounded form, end of stream here throws, because the prefix
                // promised more bytes.
                int t = stream.ReadByte();
                if(t == -1)
                    throw new EndOfStreamException();
                // Same single-byte key dispatch as in Deserialize(Stream, CSRoleData).
                switch (t)
                {
                    // field 1: RoleID
                    case 10:
                    {
                        // A nested MyUint64 reads its own length prefix, so the outer limit check
                        // happens only between fields.
                        if (instance.RoleID == null)
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        continue;
                    }


                    // field 2: RoleName
                    case 18:
                    {
                        // RoleName is read as a length-prefixed UTF-8 string.
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    }


                    // field 3: BagData
                    case 26:
                    {
                        if (instance.BagData == null)
                            instance.BagData = PlayerBagData.DeserializeLengthDelimited(stream);
                        else
                            PlayerBagData.DeserializeLengthDelimited(stream, instance.BagData);
                        continue;
                    }


                    // field 4: RoleAttr
                    case 34:
                    {
                        // Pooled RoleAttr element, filled and appended.
                        AttrData element = instance.GetFreeRoleAttrElement();
                        instance.RoleAttr.Add(AttrData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 5: SkillInfo
                    case 42:
                    {
                        SkillRoleInfo element = instance.GetFreeSkillInfoElement();
                        instance.SkillInfo.Add(SkillRoleInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 6: AllCampAttr
                    case 50:
                    {
                        CampAttr element = instance.GetFreeAllCampAttrElement();
                        instance.AllCampAttr.Add(CampAttr.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 8: GuidIDList
                    case 64:
                    {
                        // Field 8 varint values are appended to GuidIDList.
                        instance.GuidIDList.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }

                    // field 9: AccID
                    case 74:
                    {
                        if (instance.AccID == null)
                            instance.AccID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.AccID);
                        continue;
                    }


                    // field 10: BiaoCheID
                    case 82:
                    {
                        if (instance.BiaoCheID == null)
                            instance.BiaoCheID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.BiaoCheID);
                        continue;
                    }


                    // field 11: OutWardInfo
                    case 90:
                    {
                        // Pooled SingleOutWardInfo for field 11.
                        SingleOutWardInfo element = instance.GetFreeOutWardInfoElement();
                        instance.OutWardInfo.Add(SingleOutWardInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 12: FightSoulInfo
                    case 98:
                    {
                        FightSoul element = instance.GetFreeFightSoulInfoElement();
                        instance.FightSoulInfo.Add(FightSoul.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 13: RideInfo
                    case 106:
                    {
                        // The existing RideInfo is reused when present.
                        if (instance.RideInfo == null)
                            instance.RideInfo = cs.RideInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.RideInfo.DeserializeLengthDelimited(stream, instance.RideInfo);
                        continue;
                    }


                    // field 14: OfflineExp
                    case 114:
                    {
                        if (instance.OfflineExp == null)
                            instance.OfflineExp = cs.OfflineExp.DeserializeLengthDelimited(stream);
                        else
                            cs.OfflineExp.DeserializeLengthDelimited(stream, instance.OfflineExp);
                        continue;
                    }

                    // field 15: PositionStrengthen
                    case 122:
                    {
                        // Pooled PositionStrengthenInfo for field 15.
                        PositionStrengthenInfo element = instance.GetFreePositionStrengthenElement();
                        instance.PositionStrengthen.Add(PositionStrengthenInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                    }

                }

                // Keys for field 16 and up are decoded the same way as in the unbounded decoder.
                Key key = ProtocolParser.ReadKey((byte)t, stream);
                switch (key.Field)
                {
                    // Field 0 aborts the bounded decode too.
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    // FactionID requires a length-delimited wire type.
                    case 16:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.FactionID == null)
                            instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
                        continue;
                    }
                    case 17:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.CreatTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    // Field 18, ArrivedNotReceive, as a varint.
                    case 18:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.ArrivedNotReceive.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    case 19:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.HaveReceive.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    // Field 20, a pooled AvatarSystem.
                    case 20:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        AvatarSystem element = instance.GetFreeAvatarDataElement();
                        instance.AvatarData.Add(AvatarSystem.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 21:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.CurMapID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 22:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.WingModelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 23:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.FairyModelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 24:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.HeroTransFormSkillID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 25:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.HeroSkillCD = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    // Field 26, PinchData.
                    case 26:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.PinchData == null)
                            instance.PinchData = cs.PinchData.DeserializeLengthDelimited(stream);
                        else
                            cs.PinchData.DeserializeLengthDelimited(stream, instance.PinchData);
                        continue;
                    }
                    // Field 27, a pooled StrenMasterData.
                    case 27:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        StrenMasterData element = instance.GetFreeStrenMasterDataElement();
                        instance.StrenMasterData.Add(cs.StrenMasterData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 28:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.PositionEvolveData == null)
                            instance.PositionEvolveData = PositionEvolveInfo.DeserializeLengthDelimited(stream);
                        else
                            PositionEvolveInfo.DeserializeLengthDelimited(stream, instance.PositionEvolveData);
                        continue;
                    }
                    case 29:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        AllPositionEngraveData element = instance.GetFreeAllRebirthEngraveDataElement();
                        instance.AllRebirthEngraveData.Add(AllPositionEngraveData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 30:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        MedicineCDData element = instance.GetFreeMedicineCDListElement();
                        instance.MedicineCDList.Add(MedicineCDData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 31:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        OnePositionLuckyData element = instance.GetFreePositionLuckyDataElement();
                        instance.PositionLuckyData.Add(OnePositionLuckyData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // Field 32, EquipRebirthData.
                    case 32:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.EquipRebirthData == null)
                            instance.EquipRebirthData = EquipRebirthInfo.DeserializeLengthDelimited(stream);
                        else
                            EquipRebirthInfo.DeserializeLengthDelimited(stream, instance.EquipRebirthData);
                        continue;
                    }
                    case 34:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.PokemonInfo == null)
                            instance.PokemonInfo = cs.PokemonInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.PokemonInfo.DeserializeLengthDelimited(stream, instance.PokemonInfo);
                        continue;
                    }
                    case 33:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.SuitData == null)
                            instance.SuitData = cs.SuitData.DeserializeLengthDelimited(stream);
                        else
                            cs.SuitData.DeserializeLengthDelimited(stream, instance.SuitData);
                        continue;
                    }
                    case 35:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.BeastEquipData == null)
                            instance.BeastEquipData = cs.BeastEquipData.DeserializeLengthDelimited(stream);
                        else
                            cs.BeastEquipData.DeserializeLengthDelimited(stream, instance.BeastEquipData);
                        continue;
                    }
                    case 36:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.ChangeCareersTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 37:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.CurrentSkillPro = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    // Field 38, a pooled MissionPanelData.
                    case 38:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        MissionPanelData element = instance.GetFreeMissionPanelDataListElement();
                        instance.MissionPanelDataList.Add(MissionPanelData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 39:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.HaloInfo == null)
                            instance.HaloInfo = cs.HaloInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.HaloInfo.DeserializeLengthDelimited(stream, instance.HaloInfo);
                        continue;
                    }
                }

                // Skipped data still counts toward the limit, because SkipKey advances Position.
                ProtocolParser.SkipKey(stream, key);
            }
            // The stream is left exactly at the limit on return.
            return instance;
        }
    
        //<summary>
        //该方法用于预知流的长度
        //</summary>
        public static CSRoleData DeserializeLength(Stream stream, int length, CSRoleData instance)
        {
            // Same null-list repair as the other two decoders.
            if (instance.RoleAttr == null)
            {
                instance.RoleAttr = new List<AttrData>();
            }
            if (instance.SkillInfo == null)
            {
                instance.SkillInfo = new List<SkillRoleInfo>();
            }
            if (instance.AllCampAttr == null)
            {
                instance.AllCampAttr = new List<CampAttr>();
            }
            if (instance.GuidIDList == null)
            {
                instance.GuidIDList = new List<uint>();
            }
            if (instance.OutWardInfo == null)
            {
                instance.OutWardInfo = new List<SingleOutWardInfo>();
            }
            if (instance.FightSoulInfo == null)
            {
                instance.FightSoulInfo = new List<FightSoul>();
            }
            if (instance.PositionStrengthen == null)
            {
                instance.PositionStrengthen = new List<PositionStrengthenInfo>();
            }
            if (instance.ArrivedNotReceive == null)
            {
                instance.ArrivedNotReceive = new List<uint>();
            }
            if (instance.HaveReceive == null)
            {
                instance.HaveReceive = new List<uint>();
            }
            if (instance.AvatarData == null)
            {
                instance.AvatarData = new List<AvatarSystem>();
            }
            if (instance.StrenMasterData == null)
            {
                instance.StrenMasterData = new List<StrenMasterData>();
            }
            if (instance.AllRebirthEngraveData == null)
            {
                instance.AllRebirthEngraveData = new List<AllPositionEngraveData>();
            }
            if (instance.MedicineCDList == null)
            {
                instance.MedicineCDList = new List<MedicineCDData>();
            }
            if (instance.PositionLuckyData == null)
            {
                instance.PositionLuckyData = new List<OnePositionLuckyData>();
            }
            if (instance.MissionPanelDataList == null)
            {
                instance.MissionPanelDataList = new List<MissionPanelData>();
            }
            // The end is Position + length, with no prefix read. For example, length 120 at
            // Position 0 gives a limit of 120.
            long limit = stream.Position + length;
            while (true)
            {
                // The same stop-or-fail check as in the length-prefixed decoder.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
 
                // End of stream before the limit throws EndOfStreamException.
                int t = stream.ReadByte();
                if(t == -1)
                    throw new EndOfStreamException();
                // Dispatch is identical to the other decoders, so a change to one field's handling
                // has to be made in all three bodies.
                switch (t)
                {
                    // field 1: RoleID
                    case 10:
                    {
                        // Field 1, RoleID, is reused when already present.
                        if (instance.RoleID == null)
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        continue;
                    }


                    // field 2: RoleName
                    case 18:
                    {
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    }


                    // field 3: BagData
                    case 26:
                    {
                        if (instance.BagData == null)
                            instance.BagData = PlayerBagData.DeserializeLengthDelimited(stream);
                        else
                            PlayerBagData.DeserializeLengthDelimited(stream, instance.BagData);
                        continue;
                    }


                    // field 4: RoleAttr
                    case 34:
                    {
                        // Field 4: a pooled AttrData element is appended.
                        AttrData element = instance.GetFreeRoleAttrElement();
                        instance.RoleAttr.Add(AttrData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 5: SkillInfo
                    case 42:
                    {
                        SkillRoleInfo element = instance.GetFreeSkillInfoElement();
                        instance.SkillInfo.Add(SkillRoleInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 6: AllCampAttr
                    case 50:
                    {
                        CampAttr element = instance.GetFreeAllCampAttrElement();
                        instance.AllCampAttr.Add(CampAttr.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 8: GuidIDList
                    case 64:
                    {
                        // Field 8 appends a uint to GuidIDList.
                        instance.GuidIDList.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }

                    // field 9: AccID
                    case 74:
                    {
                        if (instance.AccID == null)
                            instance.AccID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.AccID);
                        continue;
                    }


                    // field 10: BiaoCheID
                    case 82:
                    {
                        if (instance.BiaoCheID == null)
                            instance.BiaoCheID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.BiaoCheID);
                        continue;
                    }


                    // field 11: OutWardInfo
                    case 90:
                    {
                        SingleOutWardInfo element = instance.GetFreeOutWardInfoElement();
                        instance.OutWardInfo.Add(SingleOutWardInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 12: FightSoulInfo
                    case 98:
                    {
                        FightSoul element = instance.GetFreeFightSoulInfoElement();
                        instance.FightSoulInfo.Add(FightSoul.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    // field 13: RideInfo
                    case 106:
                    {
                        if (instance.RideInfo == null)
                            instance.RideInfo = cs.RideInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.RideInfo.DeserializeLengthDelimited(stream, instance.RideInfo);
                        continue;
                    }


                    // field 14: OfflineExp
                    case 114:
                    {
                        if (instance.OfflineExp == null)
                            instance.OfflineExp = cs.OfflineExp.DeserializeLengthDelimited(stream);
                        else
                            cs.OfflineExp.DeserializeLengthDelimited(stream, instance.OfflineExp);
                        continue;
                    }

                    // field 15: PositionStrengthen
                    case 122:
                    {
                        PositionStrengthenInfo element = instance.GetFreePositionStrengthenElement();
                        instance.PositionStrengthen.Add(PositionStrengthenInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                    }

                }

                // Generic key path for fields of 16 and above.
                Key key = ProtocolParser.ReadKey((byte)t, stream);
                switch (key.Field)
                {
                    case 0:
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    // Field 16 FactionID; any other wire type falls through to SkipKey.
                    case 16:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.FactionID == null)
                            instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
                        continue;
                    }
                    case 17:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.CreatTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 18:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.ArrivedNotReceive.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    case 19:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.HaveReceive.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                    // Field 20, a pooled AvatarSystem.
                    case 20:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        AvatarSystem element = instance.GetFreeAvatarDataElement();
                        instance.AvatarData.Add(AvatarSystem.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 21:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.CurMapID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 22:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.WingModelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 23:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.FairyModelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 24:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.HeroTransFormSkillID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 25:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.HeroSkillCD = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 26:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.PinchData == null)
                            instance.PinchData = cs.PinchData.DeserializeLengthDelimited(stream);
                        else
                            cs.PinchData.DeserializeLengthDelimited(stream, instance.PinchData);
                        continue;
                    }
                    case 27:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        StrenMasterData element = instance.GetFreeStrenMasterDataElement();
                        instance.StrenMasterData.Add(cs.StrenMasterData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 28:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.PositionEvolveData == null)
                            instance.PositionEvolveData = PositionEvolveInfo.DeserializeLengthDelimited(stream);
                        else
                            PositionEvolveInfo.DeserializeLengthDelimited(stream, instance.PositionEvolveData);
                        continue;
                    }
                    case 29:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        AllPositionEngraveData element = instance.GetFreeAllRebirthEngraveDataElement();
                        instance.AllRebirthEngraveData.Add(AllPositionEngraveData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 30:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        MedicineCDData element = instance.GetFreeMedicineCDListElement();
                        instance.MedicineCDList.Add(MedicineCDData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 31:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        OnePositionLuckyData element = instance.GetFreePositionLuckyDataElement();
                        instance.PositionLuckyData.Add(OnePositionLuckyData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 32:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.EquipRebirthData == null)
                            instance.EquipRebirthData = EquipRebirthInfo.DeserializeLengthDelimited(stream);
                        else
                            EquipRebirthInfo.DeserializeLengthDelimited(stream, instance.EquipRebirthData);
                        continue;
                    }
                    // Field 34 PokemonInfo, listed before field 33 as in the other decoders.
                    case 34:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.PokemonInfo == null)
                            instance.PokemonInfo = cs.PokemonInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.PokemonInfo.DeserializeLengthDelimited(stream, instance.PokemonInfo);
                        continue;
                    }
                    case 33:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.SuitData == null)
                            instance.SuitData = cs.SuitData.DeserializeLengthDelimited(stream);
                        else
                            cs.SuitData.DeserializeLengthDelimited(stream, instance.SuitData);
                        continue;
                    }
                    case 35:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.BeastEquipData == null)
                            instance.BeastEquipData = cs.BeastEquipData.DeserializeLengthDelimited(stream);
                        else
                            cs.BeastEquipData.DeserializeLengthDelimited(stream, instance.BeastEquipData);
                        continue;
                    }
                    case 36:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.ChangeCareersTimes = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 37:
                    {
                        if (key.WireType != Wire.Varint)
                            break;

                        instance.CurrentSkillPro = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 38:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        MissionPanelData element = instance.GetFreeMissionPanelDataListElement();
                        instance.MissionPanelDataList.Add(MissionPanelData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 39:
                    {
                        if (key.WireType != Wire.LengthDelimited)
                            break;

                        if (instance.HaloInfo == null)
                            instance.HaloInfo = cs.HaloInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.HaloInfo.DeserializeLengthDelimited(stream, instance.HaloInfo);
                        continue;
                    }
                }

                // Unhandled data is consumed and dropped, still within the limit.
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
    
        /// <summary>
        /// Writes every field in turn to the stream. Fields 1 to 3 are required and throw
        /// ProtocolBufferException when null. Other nested messages and lists are skipped when
        /// null, while uint scalars are always written. Each nested message is first encoded into a
        /// scratch buffer so its byte length is known before its bytes are written.
        /// </summary>
        public static void Serialize(Stream stream, CSRoleData instance)
        {
            // A [ThreadStatic] field initializer runs only for the first thread that touches the
            // class. On any other thread the field starts out null, so it is created here on first
            // use.
            if (stack == null) stack = new ThreadUnsafeStack();
            // One scratch buffer serves every nested field below, and it goes back to the stack at
            // the end.
            var data = stack.Pop();

            if (instance.RoleID == null)
                throw new ProtocolBufferException("RoleID is required by the proto specification.");
            // Key byte 10 (field 1, length-delimited), followed by the length and then the bytes.
            stream.WriteByte(10);
            // SetLength(0) discards the previous field's bytes before the buffer is reused.
            data.SetLength(0);
            MyUint64.Serialize(data, instance.RoleID);
            // The buffer's length is the nested message's byte count. For example, a 5-byte RoleID
            // is written as the prefix 5 followed by those 5 bytes.
            var arraySize = (uint)data.Length;
            ProtocolParser.WriteUInt32(stream, arraySize);
            // WriteTo copies the whole buffer into the output stream.
            data.WriteTo(stream);
        
            // RoleName is required, but an empty string is accepted.
            if (instance.RoleName == null)
                throw new ProtocolBufferException("RoleName is required by the proto specification.");
            stream.WriteByte(18);
            // WriteBytes writes the UTF-8 byte count as a varint and then the bytes. The count is
            // in bytes, not characters.
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.RoleName));

            // BagData is required; a message that has never had it assigned or decoded cannot be
            // serialized.
            if (instance.BagData == null)
                throw new ProtocolBufferException("BagData is required by the proto specification.");
            stream.WriteByte(26);
            data.SetLength(0);
            PlayerBagData.Serialize(data, instance.BagData);
            arraySize = (uint)data.Length;
            ProtocolParser.WriteUInt32(stream, arraySize);
            data.WriteTo(stream);
            // Each element gets its own key byte 34 and length prefix; an empty list writes
            // nothing.
            if (instance.RoleAttr != null)
            {
                foreach (AttrData element in instance.RoleAttr)
                {
                    stream.WriteByte(34);
                    data.SetLength(0);
                    AttrData.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // Key byte 42 for each SkillInfo element.
            if (instance.SkillInfo != null)
            {
                foreach (SkillRoleInfo element in instance.SkillInfo)
                {
                    stream.WriteByte(42);
                    data.SetLength(0);
                    SkillRoleInfo.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // Key byte 50 for each CampAttr element.
            if (instance.AllCampAttr != null)
            {
                foreach (CampAttr element in instance.AllCampAttr)
                {
                    stream.WriteByte(50);
                    data.SetLength(0);
                    CampAttr.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // One varint key 64 per value; the values are not packed.
            if (instance.GuidIDList != null)
            {
                foreach (uint element in instance.GuidIDList)
                {
                    stream.WriteByte(64);
                    ProtocolParser.WriteUInt32(stream, element);
                }
            }
            // AccID is optional, so nothing is written for it when it is null.
            if (instance.AccID != null)
            {
                stream.WriteByte(74);
                data.SetLength(0);
                MyUint64.Serialize(data, instance.AccID);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }
            // BiaoCheID is optional, with key byte 82.
            if (instance.BiaoCheID != null)
            {
                stream.WriteByte(82);
                data.SetLength(0);
                MyUint64.Serialize(data, instance.BiaoCheID);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }
            // Key byte 90 for each OutWardInfo element.
            if (instance.OutWardInfo != null)
            {
                foreach (SingleOutWardInfo element in instance.OutWardInfo)
                {
                    stream.WriteByte(90);
                    data.SetLength(0);
                    SingleOutWardInfo.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // Key byte 98 for each FightSoul element.
            if (instance.FightSoulInfo != null)
            {
                foreach (FightSoul element in instance.FightSoulInfo)
                {
                    stream.WriteByte(98);
                    data.SetLength(0);
                    FightSoul.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // Key byte 106 for RideInfo when it is present.
            if (instance.RideInfo != null)
            {
                stream.WriteByte(106);
                data.SetLength(0);
                cs.RideInfo.Serialize(data, instance.RideInfo);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }
            // Key byte 114 for OfflineExp when it is present.
            if (instance.OfflineExp != null)
            {
                stream.WriteByte(114);
                data.SetLength(0);
                cs.OfflineExp.Serialize(data, instance.OfflineExp);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }
            // Key byte 122 for each PositionStrengthenInfo; this is the last single-byte key.
            if (instance.PositionStrengthen != null)
            {
                foreach (PositionStrengthenInfo element in instance.PositionStrengthen)
                {
                    stream.WriteByte(122);
                    data.SetLength(0);
                    PositionStrengthenInfo.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // Fields from 16 on need two key bytes: 130,1 is the varint of 16<<3 | 2 = 130.
            if (instance.FactionID != null)
            {
                stream.WriteByte(130); stream.WriteByte(1);
                data.SetLength(0);
                MyUint64.Serialize(data, instance.FactionID);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }

            // Written even when it is 0. Key 136,1 means field 17 as a varint, since 17<<3 = 136.
            stream.WriteByte(136); stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.CreatTime);
            // Key 144,1 (field 18 varint) before each value.
            if (instance.ArrivedNotReceive != null)
            {
                foreach (uint element in instance.ArrivedNotReceive)
                {
                    stream.WriteByte(144); stream.WriteByte(1);
                    ProtocolParser.WriteUInt32(stream, element);
                }
            }
            // Key 152,1 (field 19 varint) before each value.
            if (instance.HaveReceive != null)
            {
                foreach (uint element in instance.HaveReceive)
                {
                    stream.WriteByte(152); stream.WriteByte(1);
                    ProtocolParser.WriteUInt32(stream, element);
                }
            }
            // Key 162,1 (20<<3 | 2) for each AvatarSystem element.
            if (instance.AvatarData != null)
            {
                foreach (AvatarSystem element in instance.AvatarData)
                {
                    stream.WriteByte(162); stream.WriteByte(1);
                    data.SetLength(0);
                    AvatarSystem.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // Fields 21 to 25 are unconditional varints with keys 168,1 through 200,1. Each field
            // adds 8, because the wire type bits are 0.
            stream.WriteByte(168); stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.CurMapID);
            stream.WriteByte(176); stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.WingModelID);
            stream.WriteByte(184); stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.FairyModelID);
            stream.WriteByte(192); stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.HeroTransFormSkillID);
            stream.WriteByte(200); stream.WriteByte(1);
            ProtocolParser.WriteUInt32(stream, instance.HeroSkillCD);
            // Key 210,1 (26<<3 | 2) for PinchData when it is present.
            if (instance.PinchData != null)
            {
                stream.WriteByte(210); stream.WriteByte(1);
                data.SetLength(0);
                cs.PinchData.Serialize(data, instance.PinchData);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }
            // Key 218,1 for each StrenMasterData element.
            if (instance.StrenMasterData != null)
            {
                foreach (StrenMasterData element in instance.StrenMasterData)
                {
                    stream.WriteByte(218); stream.WriteByte(1);
                    data.SetLength(0);
                    cs.StrenMasterData.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // Key 226,1 for PositionEvolveData.
            if (instance.PositionEvolveData != null)
            {
                stream.WriteByte(226); stream.WriteByte(1);
                data.SetLength(0);
                PositionEvolveInfo.Serialize(data, instance.PositionEvolveData);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }
            // Key 234,1 for each AllPositionEngraveData element.
            if (instance.AllRebirthEngraveData != null)
            {
                foreach (AllPositionEngraveData element in instance.AllRebirthEngraveData)
                {
                    stream.WriteByte(234); stream.WriteByte(1);
                    data.SetLength(0);
                    AllPositionEngraveData.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // Key 242,1 for each MedicineCDData element.
            if (instance.MedicineCDList != null)
            {
                foreach (MedicineCDData element in instance.MedicineCDList)
                {
                    stream.WriteByte(242); stream.WriteByte(1);
                    data.SetLength(0);
                    MedicineCDData.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // Key 250,1 for each OnePositionLuckyData element, the last key whose second byte is
            // 1.
            if (instance.PositionLuckyData != null)
            {
                foreach (OnePositionLuckyData element in instance.PositionLuckyData)
                {
                    stream.WriteByte(250); stream.WriteByte(1);
                    data.SetLength(0);
                    OnePositionLuckyData.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // From field 32 the second key byte is 2: 32<<3 | 2 = 258, written as 130 (258 mod 128
            // + 128) followed by 2.
            if (instance.EquipRebirthData != null)
            {
                stream.WriteByte(130); stream.WriteByte(2);
                data.SetLength(0);
                EquipRebirthInfo.Serialize(data, instance.EquipRebirthData);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }
            // PokemonInfo (field 34) goes out before SuitData (field 33). The decoders accept
            // fields in any order, so this only affects the byte layout.
            if (instance.PokemonInfo != null)
            {
                stream.WriteByte(146); stream.WriteByte(2);
                data.SetLength(0);
                cs.PokemonInfo.Serialize(data, instance.PokemonInfo);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }
            // Key 138,2 for SuitData (266 = 10 + 2*128).
            if (instance.SuitData != null)
            {
                stream.WriteByte(138); stream.WriteByte(2);
                data.SetLength(0);
                cs.SuitData.Serialize(data, instance.SuitData);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }
            // Key 154,2 for BeastEquipData.
            if (instance.BeastEquipData != null)
            {
                stream.WriteByte(154); stream.WriteByte(2);
                data.SetLength(0);
                cs.BeastEquipData.Serialize(data, instance.BeastEquipData);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }
            // Field 36 is always written; its key is 288, sent as 160,2.
            stream.WriteByte(160); stream.WriteByte(2);
            ProtocolParser.WriteUInt32(stream, instance.ChangeCareersTimes);
            // Field 37 key 168,2. Only the second byte tells it apart from CurMapID's 168,1.
            stream.WriteByte(168); stream.WriteByte(2);
            ProtocolParser.WriteUInt32(stream, instance.CurrentSkillPro);
            // Key 178,2 for each MissionPanelData element.
            if (instance.MissionPanelDataList != null)
            {
                foreach (MissionPanelData element in instance.MissionPanelDataList)
                {
                    stream.WriteByte(178); stream.WriteByte(2);
                    data.SetLength(0);
                    MissionPanelData.Serialize(data, element);
                    arraySize = (uint)data.Length;
                    ProtocolParser.WriteUInt32(stream, arraySize);
                    data.WriteTo(stream);
                }
            }
            // Key 186,2 for HaloInfo, the last field written.
            if (instance.HaloInfo != null)
            {
                stream.WriteByte(186); stream.WriteByte(2);
                data.SetLength(0);
                cs.HaloInfo.Serialize(data, instance.HaloInfo);
                arraySize = (uint)data.Length;
                ProtocolParser.WriteUInt32(stream, arraySize);
                data.WriteTo(stream);
            }

            // The buffer goes back on the stack, so the next Serialize on this thread reuses it.
            stack.Push(data);
        }

        /// <summary>
        /// Encodes into a fresh MemoryStream and copies the result out with ToArray.
        /// </summary>
        public static byte[] SerializeToBytes(CSRoleData instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Encodes the whole message first so its size is known, then writes that size as a varint
        /// prefix. For example, a 300-byte body gets the two prefix bytes 172,2 (300 = 44 + 2*128).
        /// This is the framing DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSRoleData instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// Each thread gets its own stack, so two threads never share a scratch buffer. Threads
        /// after the first rely on the null check in Serialize to create theirs.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
    }
}
