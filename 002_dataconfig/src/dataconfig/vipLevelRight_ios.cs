using System;
using System.Collections.Generic;

namespace dataconfig {
    /// <summary>
    /// Read-only view of one row of this table. It holds only a pointer into the loaded table data,
    /// so every property reads the table again on each access. Fixed columns sit at byte offsets
    /// from the row pointer, 4 bytes apart starting at 2. Variable-length columns are not in that
    /// run and are reached by their own index instead.
    /// </summary>
    public struct vipLevelRight_ios {
        private IntPtr m_dataPtr;
        public vipLevelRight_ios(IntPtr dataPtr) {
            this.m_dataPtr = dataPtr;
        }

        /// <summary>
        /// Matches Func&lt;IntPtr, vipLevelRight_ios&gt;, so it can be stored in Ctor and passed
        /// wherever a factory delegate is expected.
        /// </summary>
        static public vipLevelRight_ios Creator(IntPtr dataPtr) {
            return new vipLevelRight_ios(dataPtr);
        }

        /// <summary>
        /// True for a row built from IntPtr.Zero, DummyObj included. No getter checks this, so test
        /// it before reading any field.
        /// </summary>
        public bool Invalid() {
            return m_dataPtr == System.IntPtr.Zero;
        }
		/// <summary>
		/// Its pointer is zero, so Invalid() is true for it and it can stand for a missing row.
		/// </summary>
		public static vipLevelRight_ios DummyObj = default(vipLevelRight_ios);
        /// <summary>
        /// 创建 vipLevelRight_ios 对象的委托
        /// </summary>
        public static Func<IntPtr, vipLevelRight_ios> Ctor = Creator;
		/// <summary>
		/// 列：VIP等级
		/// </summary>
		public uint VipLevel {
			get {
				// The first fixed column starts at offset 2. Each uint, int or string column takes
				// 4 bytes, so the next one is at 6.
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		/// <summary>
		/// 列：VIP升级消费
		/// </summary>
		public uint NeedMoney {
			get {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		/// <summary>
		/// 列：前端标签显示
		/// </summary>
		public string TabMark {
			get {
				// A string column still takes a 4-byte slot in the fixed run, which is why MaxView
				// follows at 14.
				return GData.ReadString(m_dataPtr, 10);
			}
		}
		/// <summary>
		/// 列：橱窗栏位ot橱窗开启时间
		/// </summary>
		public uint MaxView {
			get {
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		/// <summary>
		/// 列：vip等级礼包
		/// <para>格式为：{{548,1},{32549,1}}</para>
		/// </summary>
		public StructArray<InternalType_Gift> Gift {
			get {
				StructArray<InternalType_Gift> arr;
				arr = default(StructArray<InternalType_Gift>);
				// Variable column index 0. Array columns take no fixed slot: MaxView is at 14 and
				// OriPrice at 18 with this column between them. Each access builds a fresh
				// StructArray over the same data.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
		/// <summary>
		/// 列：礼包原价,月卡：元宝
		/// </summary>
		public uint OriPrice {
			get {
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		/// <summary>
		/// 列：礼包现价,月卡：VIP经验
		/// </summary>
		public uint Price {
			get {
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		/// <summary>
		/// 列：徽章二期 ：</br>
		/// （最终徽章礼包配置）数量读feedbackgiftpacklist配置表中每一个数量的叠加
		/// <para>格式为：{{3,5000},{4,5001},{5,5007}}</para>
		/// </summary>
		public StructArray<InternalType_Gift2> Gift2 {
			get {
				StructArray<InternalType_Gift2> arr;
				arr = default(StructArray<InternalType_Gift2>);
				// Variable column index 1. These indexes count only array columns, in declaration
				// order, and are independent of the byte offsets.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return arr;
			}
		}
		/// <summary>
		/// 列：模型路径
		/// </summary>
		public string ModelPath {
			get {
				return GData.ReadString(m_dataPtr, 26);
			}
		}
		/// <summary>
		/// 列：模型生效人物等级
		/// </summary>
		public uint ModelTipsLevel {
			get {
				return GData.ReadUInt32(m_dataPtr, 30);
			}
		}
		/// <summary>
		/// 列：赠送羽翼ID
		/// </summary>
		public uint WingsID {
			get {
				return GData.ReadUInt32(m_dataPtr, 34);
			}
		}
		/// <summary>
		/// 列：展示衣橱ID
		/// </summary>
		public uint ShowClothesID {
			get {
				return GData.ReadUInt32(m_dataPtr, 38);
			}
		}
		/// <summary>
		/// 列：展示纷饰ID
		/// </summary>
		public uint ShowAdornID {
			get {
				return GData.ReadUInt32(m_dataPtr, 42);
			}
		}
		/// <summary>
		/// 列：展示称号ID
		/// </summary>
		public uint ShowTitleID {
			get {
				return GData.ReadUInt32(m_dataPtr, 46);
			}
		}
		/// <summary>
		/// 列：展示足迹ID
		/// </summary>
		public uint ShowFootID {
			get {
				return GData.ReadUInt32(m_dataPtr, 50);
			}
		}
		/// <summary>
		/// 列：模型特效路径-战斗仙灵
		/// </summary>
		public string EffectPath {
			get {
				return GData.ReadString(m_dataPtr, 54);
			}
		}
		/// <summary>
		/// 列：位置偏移及旋转角度
		/// </summary>
		public Int32Array PosAndRot {
			get {
				Int32Array arr;
				arr = default(Int32Array);
				// Variable column index 2. It is read as signed ints, so offsets and angles can be
				// negative.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return arr;
			}
		}
		/// <summary>
		/// 列：显示动作
		/// </summary>
		public string Action {
			get {
				return GData.ReadString(m_dataPtr, 58);
			}
		}
		/// <summary>
		/// 列：对应的置换表
		/// </summary>
		public uint ModID {
			get {
				return GData.ReadUInt32(m_dataPtr, 62);
			}
		}
		/// <summary>
		/// 列：1-VIP会员特权大图2-VIP会员特权小图
		/// </summary>
		public uint ImgType {
			get {
				return GData.ReadUInt32(m_dataPtr, 66);
			}
		}
		/// <summary>
		/// 列：特权大图链接
		/// </summary>
		public uint ImgUrl {
			get {
				return GData.ReadUInt32(m_dataPtr, 70);
			}
		}
		/// <summary>
		/// 列：专属特权文本</br>
		/// 长期生效
		/// </summary>
		public string MainPrivilege {
			get {
				return GData.ReadString(m_dataPtr, 74);
			}
		}
		/// <summary>
		/// 列：特权悬浮描述
		/// </summary>
		public uint MainPrivilegeUrl {
			get {
				return GData.ReadUInt32(m_dataPtr, 78);
			}
		}
		/// <summary>
		/// 列：VIP等级标识
		/// </summary>
		public uint VipLogo {
			get {
				return GData.ReadUInt32(m_dataPtr, 82);
			}
		}
		/// <summary>
		/// 列：头像框等级
		/// </summary>
		public uint HeadPortraitLevel {
			get {
				return GData.ReadUInt32(m_dataPtr, 86);
			}
		}
		/// <summary>
		/// 列：世界喊话cd
		/// <para>单位：秒</para>
		/// </summary>
		public uint WorldSpeechTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 90);
			}
		}
		/// <summary>
		/// 列：乾坤捐赠cd
		/// <para>单位：秒</para>
		/// </summary>
		public uint DonateTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 94);
			}
		}
		/// <summary>
		/// 列：擂台赛cd
		/// <para>单位：秒</para>
		/// </summary>
		public uint ArenaTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 98);
			}
		}
		/// <summary>
		/// 列：vip商店开启 0为不开启 1为开启
		/// </summary>
		public uint VipStore {
			get {
				return GData.ReadUInt32(m_dataPtr, 102);
			}
		}
		/// <summary>
		/// 列：vip商店强制解锁格子数量
		/// </summary>
		public uint VipStoreUnlock {
			get {
				return GData.ReadUInt32(m_dataPtr, 106);
			}
		}
		/// <summary>
		/// 列：随机仙灵蛋回收比例 0-10的数字，取百分比即可
		/// </summary>
		public uint SanqiuDan {
			get {
				// The column note asks for the number to be taken as a percentage, so a stored 5
				// means 5 percent. IntimacyRate below uses the same scale.
				return GData.ReadUInt32(m_dataPtr, 110);
			}
		}
		/// <summary>
		/// 列：亲密度提升比例 0-10的数字，取百分比即可
		/// </summary>
		public uint IntimacyRate {
			get {
				return GData.ReadUInt32(m_dataPtr, 114);
			}
		}
		/// <summary>
		/// 列：摆摊有效时间
		/// </summary>
		public uint StallTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 118);
			}
		}
		/// <summary>
		/// 列：运势加成
		/// </summary>
		public uint RedRate {
			get {
				return GData.ReadUInt32(m_dataPtr, 122);
			}
		}
		/// <summary>
		/// 列：离线经验加成
		/// </summary>
		public uint OfflineExpRate {
			get {
				return GData.ReadUInt32(m_dataPtr, 126);
			}
		}
		/// <summary>
		/// 列：仙盟赠送次数
		/// </summary>
		public uint FamilyGiftTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 130);
			}
		}
		/// <summary>
		/// 列：仙盟喊话次数
		/// </summary>
		public uint FamilySpeekTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 134);
			}
		}
		/// <summary>
		/// 列：一件双倍打折价格
		/// </summary>
		public uint OneMoney {
			get {
				return GData.ReadUInt32(m_dataPtr, 138);
			}
		}
		/// <summary>
		/// 列：三件双倍打折价格
		/// </summary>
		public uint ThreeMoney {
			get {
				return GData.ReadUInt32(m_dataPtr, 142);
			}
		}
		/// <summary>
		/// 列：六件双倍打折价格
		/// </summary>
		public uint SixMoney {
			get {
				return GData.ReadUInt32(m_dataPtr, 146);
			}
		}
		/// <summary>
		/// 列：68件双倍打折价格
		/// </summary>
		public uint SixtyEightMoney {
			get {
				return GData.ReadUInt32(m_dataPtr, 150);
			}
		}
		/// <summary>
		/// 列：世界喊话cd
		/// <para>(1到9级:15秒，10，11级：10秒</para>
		/// </summary>
		public uint SpeechIntervalTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 154);
			}
		}
		/// <summary>
		/// 列：论道赠送文明值上限
		/// </summary>
		public uint PassTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 158);
			}
		}
		/// <summary>
		/// 列：论道赠送文明值上限
		/// </summary>
		public uint SufferPassTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 162);
			}
		}
		/// <summary>
		/// 列：提升等级差
		/// </summary>
		public uint LevelDisparity {
			get {
				return GData.ReadUInt32(m_dataPtr, 166);
			}
		}
		/// <summary>
		/// 列：世界欲助cd
		/// <para>(1到9级:600秒，10，11级：300秒</para>
		/// </summary>
		public uint HelpTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 170);
			}
		}
		/// <summary>
		/// 列：世界求助cd
		/// <para>(1到9级:600秒，10，11级：300秒</para>
		/// </summary>
		public uint SeekHelpTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 174);
			}
		}
		/// <summary>
		/// 列：岁除之夜玩偶生命值
		/// </summary>
		public uint ByfordGodTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 178);
			}
		}
		/// <summary>
		/// 列：摆摊格子数量
		/// </summary>
		public uint StallItemNum {
			get {
				return GData.ReadUInt32(m_dataPtr, 182);
			}
		}
		/// <summary>
		/// 列：钱币加成
		/// </summary>
		public uint FontanaTreviRate {
			get {
				return GData.ReadUInt32(m_dataPtr, 186);
			}
		}
		/// <summary>
		/// 列：添加好友数量
		/// </summary>
		public uint AddFriendsNum {
			get {
				return GData.ReadUInt32(m_dataPtr, 190);
			}
		}
		/// <summary>
		/// 列：神兽商店的普通刷新时间
		/// </summary>
		public uint ShenShouShopRefreshTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 194);
			}
		}
		/// <summary>
		/// 列：神兽兑换skill商店的刷新时间
		/// </summary>
		public uint ShenShouRecycleShopTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 198);
			}
		}
		/// <summary>
		/// 列：师徒等级差
		/// </summary>
		public uint ShiTuLevelDisparity {
			get {
				return GData.ReadUInt32(m_dataPtr, 202);
			}
		}
		/// <summary>
		/// 列：升级所需tips显示
		/// </summary>
		public uint LevepUpTips {
			get {
				return GData.ReadUInt32(m_dataPtr, 206);
			}
		}
		/// <summary>
		/// 列：羽翼自动培养
		/// </summary>
		public uint WingAutoUpdate {
			get {
				return GData.ReadUInt32(m_dataPtr, 210);
			}
		}
		/// <summary>
		/// 列：仙灵自动培养
		/// </summary>
		public uint FairyAutoUpdate {
			get {
				return GData.ReadUInt32(m_dataPtr, 214);
			}
		}
		/// <summary>
		/// 列：仙侣自动培养
		/// </summary>
		public uint HeroAutoUpdate {
			get {
				return GData.ReadUInt32(m_dataPtr, 218);
			}
		}
		/// <summary>
		/// 列：继续建造
		/// <para>特权颜色 7blue 8green 9red</para>
		/// </summary>
		public uint ContinuousConstruction {
			get {
				return GData.ReadUInt32(m_dataPtr, 222);
			}
		}
		/// <summary>
		/// 列：多一套时装
		/// </summary>
		public uint GiftClothe {
			get {
				return GData.ReadUInt32(m_dataPtr, 226);
			}
		}
		/// <summary>
		/// 列：仙境时间缩短
		/// </summary>
		public uint FairylandTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 230);
			}
		}
		/// <summary>
		/// 列：摇钱树经验加成
		/// </summary>
		public uint MoneyTreeExpTimes {
			get {
				return GData.ReadUInt32(m_dataPtr, 234);
			}
		}
		/// <summary>
		/// 列：摇钱树金钱加成
		/// </summary>
		public uint MoneyTreeTimes {
			get {
				return GData.ReadUInt32(m_dataPtr, 238);
			}
		}
		/// <summary>
		/// 列：焚天熔炉扫荡间隔时间
		/// </summary>
		public uint LavacastleSpeed {
			get {
				return GData.ReadUInt32(m_dataPtr, 242);
			}
		}
		/// <summary>
		/// 列：仙境扫荡间隔时间
		/// </summary>
		public uint FairylandSpeed {
			get {
				return GData.ReadUInt32(m_dataPtr, 246);
			}
		}
		/// <summary>
		/// 列：世界祭坛扫荡间隔时间
		/// </summary>
		public uint ShijieBossSpeed {
			get {
				return GData.ReadUInt32(m_dataPtr, 250);
			}
		}
		/// <summary>
		/// 列：云海仙迹扫荡时间加速
		/// </summary>
		public uint YunHaiSecretTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 254);
			}
		}
		/// <summary>
		/// 列：焚天熔炉次数加成
		/// </summary>
		public uint LavaCastleTimes {
			get {
				return GData.ReadUInt32(m_dataPtr, 258);
			}
		}
		/// <summary>
		/// 列：九元神站扫荡时间加速
		/// </summary>
		public uint JiuyuanStationTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 262);
			}
		}
		/// <summary>
		/// 列：行云秘境扫荡时间加速
		/// </summary>
		public uint WorldBossTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 266);
			}
		}
		/// <summary>
		/// 列：仙炉免费强化次数
		/// </summary>
		public uint FreeStrengthenTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 270);
			}
		}
		/// <summary>
		/// 列：源铸免费挖矿
		/// </summary>
		public uint FreeMiningTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 274);
			}
		}
		/// <summary>
		/// 列：额外活跃度
		/// </summary>
		public uint AddedActive {
			get {
				return GData.ReadUInt32(m_dataPtr, 278);
			}
		}
		/// <summary>
		/// 列：特权文本换行分割
		/// <para>特权1{阵营战}{擂对赛}{橱窗}{运镖}{debug}测试者text2特权2{阵营战2}{擂对赛2}{橱窗2}{运镖}{debug}测试者text2</para>
		/// </summary>
		public StringArray Text {
			get {
				StringArray arr;
				arr = default(StringArray);
				// Variable column index 3. Each entry is one line of the privilege text.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
				return arr;
			}
		}
		/// <summary>
		/// 列：扫荡仙境的扫荡时间
		/// </summary>
		public uint FairylandNum {
			get {
				return GData.ReadUInt32(m_dataPtr, 282);
			}
		}
		/// <summary>
		/// 列：军团boss请求上限
		/// </summary>
		public uint JuntuanBossPayNumber {
			get {
				return GData.ReadUInt32(m_dataPtr, 286);
			}
		}
		/// <summary>
		/// 列：组队副本领取次数
		/// </summary>
		public uint TeamFuBenNum {
			get {
				return GData.ReadUInt32(m_dataPtr, 290);
			}
		}
		/// <summary>
		/// 列：熔岩世界boss领取次数
		/// </summary>
		public uint WorldBossNum {
			get {
				return GData.ReadUInt32(m_dataPtr, 294);
			}
		}
		/// <summary>
		/// 列：盟战喊话cd
		/// </summary>
		public uint CSSpeechIntervalTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 298);
			}
		}
		/// <summary>
		/// 列：显示剩余文本开关1开启0关闭
		/// </summary>
		public uint TextSwich {
			get {
				return GData.ReadUInt32(m_dataPtr, 302);
			}
		}
		/// <summary>
		/// 列：橱窗格子日限额
		/// </summary>
		public uint MaxDayView {
			get {
				return GData.ReadUInt32(m_dataPtr, 306);
			}
		}
		/// <summary>
		/// 列：黄金熔炉经验加成
		/// </summary>
		public uint AdditionalExp {
			get {
				return GData.ReadUInt32(m_dataPtr, 310);
			}
		}
		/// <summary>
		/// 列：赠送活跃度
		/// </summary>
		public uint AddActiveReward {
			get {
				return GData.ReadUInt32(m_dataPtr, 314);
			}
		}
		/// <summary>
		/// 仙宅扫厕羽翼扫荡次数
		/// </summary>
		public StructArray<InternalType_HouseWings> HouseWings {
			get {
				StructArray<InternalType_HouseWings> arr;
				arr = default(StructArray<InternalType_HouseWings>);
				// Variable column index 4.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
				return arr;
			}
		}
		/// <summary>
		/// 仙居育雷兽孵化成功率
		/// </summary>
		public uint AddLeHou {
			get {
				return GData.ReadUInt32(m_dataPtr, 318);
			}
		}
		/// <summary>
		/// 仙居育萌兽兽孵化成功率
		/// </summary>
		public uint AddMIHou {
			get {
				return GData.ReadUInt32(m_dataPtr, 322);
			}
		}
		/// <summary>
		/// 仙居育仁兽兽孵化成功率
		/// </summary>
		public uint AddRIHou {
			get {
				return GData.ReadUInt32(m_dataPtr, 326);
			}
		}
		/// <summary>
		/// 仙居育雷兽养育成功率
		/// </summary>
		public uint AddLeWin {
			get {
				return GData.ReadUInt32(m_dataPtr, 330);
			}
		}
		/// <summary>
		/// 仙居育萌兽养育成功率
		/// </summary>
		public uint AddMIWin {
			get {
				return GData.ReadUInt32(m_dataPtr, 334);
			}
		}
		/// <summary>
		/// 仙居育仁兽养育成功率
		/// </summary>
		public uint AddRIWin {
			get {
				return GData.ReadUInt32(m_dataPtr, 338);
			}
		}
		/// <summary>
		/// 赌圣闯关免费次数
		/// <para>一日分为4个时间段，免费次数4次</para>
		/// </summary>
		public uint GambleTimes {
			get {
				return GData.ReadUInt32(m_dataPtr, 342);
			}
		}
		/// <summary>
		/// 赌圣挑战次数
		/// <para>基础挑战1次，每一级vip可挑战一次</para>
		/// </summary>
		public uint Challenge {
			get {
				return GData.ReadUInt32(m_dataPtr, 346);
			}
		}
		/// <summary>
		/// 普通召唤免费打折次数
		/// </summary>
		public uint NormalCallDiscountTimes {
			get {
				return GData.ReadUInt32(m_dataPtr, 350);
			}
		}
		/// <summary>
		/// 心之领悟免费打折次数
		/// </summary>
		public uint HeartCallDiscountTimes {
			get {
				return GData.ReadUInt32(m_dataPtr, 354);
			}
		}
		/// <summary>
		/// 仙侣升星每日免费投入次数
		/// </summary>
		public uint HeroStarFreeTimes {
			get {
				return GData.ReadUInt32(m_dataPtr, 358);
			}
		}
		/// <summary>
		/// 列：额外获得活动特权ID
		/// </summary>
		public UInt32Array AddPrivilege {
			get {
				UInt32Array arr;
				arr = default(UInt32Array);
				// Variable column index 5, one uint per entry.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
				return arr;
			}
		}
		/// <summary>
		/// 列：跳过任务组特权
		/// </summary>
		public UInt32Array JumpPrivilege {
			get {
				UInt32Array arr;
				arr = default(UInt32Array);
				// Variable column index 6, one uint per entry.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
				return arr;
			}
		}
		/// <summary>
		/// 接收玫瑰次数
		/// </summary>
		public uint FlowerMax {
			get {
				return GData.ReadUInt32(m_dataPtr, 362);
			}
		}
		/// <summary>
		/// 购买橱窗戒指礼包限制
		/// <para>ActivityID 活动类型 ,ActiveID 活动id，Times 限购次数，josn格式{{1,1,4,30},{2,2,3,26}}。活动类型（2.vip会员礼包 3.继承礼赠ios）<para />
		/// <para>GoodsID 商品id（大号可以自由配置）,Consumption 元宝消耗dix。</para>
		/// </summary>
		public StructArray<InternalType_Mark> Mark {
			get {
				StructArray<InternalType_Mark> arr;
				arr = default(StructArray<InternalType_Mark>);
				// Variable column index 7. Each element reads four uints, at offsets 2, 6, 10 and
				// 14 of its own pointer.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 7));
				return arr;
			}
		}
		/// <summary>
		/// 世界BOSS参与
		/// </summary>
		public uint VIPBOSS {
			get {
				return GData.ReadUInt32(m_dataPtr, 366);
			}
		}
		/// <summary>
		/// 秘境经验加成
		/// </summary>
		public uint FantasyExperience {
			get {
				return GData.ReadUInt32(m_dataPtr, 370);
			}
		}
		/// <summary>
		/// 封印鸿蒙加成
		/// </summary>
		public uint SealChaos {
			get {
				return GData.ReadUInt32(m_dataPtr, 374);
			}
		}
		/// <summary>
		/// 缓冲时间
		/// </summary>
		public uint Huanchong {
			get {
				return GData.ReadUInt32(m_dataPtr, 378);
			}
		}
		/// <summary>
		/// VIP特权中幻色换装特权
		/// 1.等于1，有权限配置幻色2.等于0，没有权限配置幻色父功能开启条件
		/// </summary>
		public uint GlamourPrivilege {
			get {
				return GData.ReadUInt32(m_dataPtr, 382);
			}
		}
		public uint MountTraining {
			get {
				return GData.ReadUInt32(m_dataPtr, 386);
			}
		}
		public uint MountIllusion {
			get {
				return GData.ReadUInt32(m_dataPtr, 390);
			}
		}
		public uint WingCultivation {
			get {
				return GData.ReadUInt32(m_dataPtr, 394);
			}
		}
		public uint DragonDecomposition {
			get {
				return GData.ReadUInt32(m_dataPtr, 398);
			}
		}
		public uint PictorialAttribute {
			get {
				return GData.ReadUInt32(m_dataPtr, 402);
			}
		}
		public uint Experienced {
			get {
				return GData.ReadUInt32(m_dataPtr, 406);
			}
		}
		public uint Dragon {
			get {
				return GData.ReadUInt32(m_dataPtr, 410);
			}
		}
		public uint Paradise {
			get {
				return GData.ReadUInt32(m_dataPtr, 414);
			}
		}
		public uint Predestined {
			get {
				return GData.ReadUInt32(m_dataPtr, 418);
			}
		}
		public uint Mirage {
			get {
				return GData.ReadUInt32(m_dataPtr, 422);
			}
		}
		public uint CharmingSpirit {
			get {
				return GData.ReadUInt32(m_dataPtr, 426);
			}
		}
		public uint God {
			get {
				return GData.ReadUInt32(m_dataPtr, 430);
			}
		}
		public uint Zork {
			get {
				return GData.ReadUInt32(m_dataPtr, 434);
			}
		}
		public StringArray ShenBinShow {
			get {
				StringArray arr;
				arr = default(StringArray);
				// Variable column index 8, the last array column of the row.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 8));
				return arr;
			}
		}
		public uint Chenghaoshow {
			get {
				// Last fixed column. 438 = 2 + 4 × 109, so the fixed run holds 110 columns and
				// ends at byte 442.
				return GData.ReadUInt32(m_dataPtr, 438);
			}
		}
/// <summary>
/// 内部结构体(as:struct InternalType_Gift) - Internal structure (as: struct InternalType_Gift)
/// </summary>
public struct InternalType_Gift: ConfigInit {
	public static InternalType_Gift DummyObj = default(InternalType_Gift);
	IntPtr m_dataPtr;
    /// <summary>
    /// Offsets in this element count from the pointer passed to Init, not from the row pointer.
    /// </summary>
    public void Init(IntPtr dataPtr) {
        m_dataPtr = dataPtr;
    }
	public bool Invalid() {
		return m_dataPtr == System.IntPtr.Zero;
	}
	/// <summary>
	/// 列：礼包物品ID
	/// </summary>
	public uint ItemId {
		get {
			// Same layout as a row, starting at 2 with 4-byte steps. Each {id,count} pair in the
			// Gift note maps to ItemId at 2 and ItemNum at 6.
			return GData.ReadUInt32(m_dataPtr, 2);
		}
	}
	/// <summary>
	/// 列：礼包物品数量
	/// </summary>
	public uint ItemNum {
		get {
			return GData.ReadUInt32(m_dataPtr, 6);
		}
	}
}
/// <summary>
/// 内部结构体(as:struct InternalType_Gift2) - Internal structure (as: struct InternalType_Gift2)
/// </summary>
public struct InternalType_Gift2: ConfigInit {
	public static InternalType_Gift2 DummyObj = default(InternalType_Gift2);
	IntPtr m_dataPtr;
    public void Init(IntPtr dataPtr) {
        m_dataPtr = dataPtr;
    }
	public bool Invalid() {
		return m_dataPtr == System.IntPtr.Zero;
	}
	/// <summary>
	/// 列：徽章二期 ：</br>
	/// （最终徽章礼包配置）对应 feedbackgiftpacklist  商品Id
	/// </summary>
	public uint GiftID1 {
		get {
			// Three uints per element, at offsets 2, 6 and 10 of the element pointer.
			return GData.ReadUInt32(m_dataPtr, 2);
		}
	}
	/// <summary>
	/// 列：徽章二期 ：</br>
	/// （最终徽章礼包配置）对应 feedbackgiftpacklist 开放时间
	/// </summary>
	public uint OpenTime1 {
		get {
			return GData.ReadUInt32(m_dataPtr, 6);
		}
	}
	/// <summary>
	/// 列：徽章二期 ：</br>
	/// （最终徽章礼包配置）对应 feedbackgiftpacklist 充值id
	/// </summary>
	public uint RechargeID1 {
		get {
			return GData.ReadUInt32(m_dataPtr, 10);
		}
	}
}
/// <summary>
/// 内部结构体(as:struct InternalType_HouseWings) - Internal structure (as: struct InternalType_HouseWings)
/// </summary>
public struct InternalType_HouseWings: ConfigInit {
	public static InternalType_HouseWings DummyObj = default(InternalType_HouseWings);
	IntPtr m_dataPtr;
    public void Init(IntPtr dataPtr) {
        m_dataPtr = dataPtr;
    }
	public bool Invalid() {
		return m_dataPtr == System.IntPtr.Zero;
	}
	/// <summary>
	/// 列：商品物品后台ID
	/// </summary>
	public uint GoodID {
		get {
			// Two uints per element: GoodID at 2 and AddNum at 6.
			return GData.ReadUInt32(m_dataPtr, 2);
		}
	}
	/// <summary>
	/// 列：每次可扫荡的次数
	/// </summary>
	public uint AddNum {
		get {
			return GData.ReadUInt32(m_dataPtr, 6);
		}
	}
}
/// <summary>
/// 内部结构体(as:struct InternalType_Mark) - Internal structure (as: struct InternalType_Mark)
/// </summary>
public struct InternalType_Mark: ConfigInit {
	public static InternalType_Mark DummyObj = default(InternalType_Mark);
	IntPtr m_dataPtr;
    public void Init(IntPtr dataPtr) {
        m_dataPtr = dataPtr;
    }
	public bool Invalid() {
		return m_dataPtr == System.IntPtr.Zero;
	}
	/// <summary>
	/// 列：活动类型（2.vip会员礼包 3.继承礼赠ios）解锁条件
	/// </summary>
	public uint ActivityID {
		get {
			// Four uints per element, at offsets 2, 6, 10 and 14.
			return GData.ReadUInt32(m_dataPtr, 2);
		}
	}
	/// <summary>
	/// 列：限购次数
	/// </summary>
	public uint Times {
		get {
			return GData.ReadUInt32(m_dataPtr, 6);
		}
	}
	/// <summary>
	/// 列：商品id（大号可以自由配置）
	/// </summary>
	public uint GoodsID {
		get {
			return GData.ReadUInt32(m_dataPtr, 10);
		}
	}
	/// <summary>
	/// 列：元宝消耗dix
	/// </summary>
	public uint Consumption {
		get {
			return GData.ReadUInt32(m_dataPtr, 14);
		}
	}
}
}
/// <summary>
/// Keeps the list it was given rather than a copy. readonly stops the field being replaced, but the
/// list's contents can still change.
/// </summary>
public class vipLevelRight_iosArray {
	public readonly List<vipLevelRight_ios> items;

	public vipLevelRight_iosArray(List<vipLevelRight_ios> data)
	{
		this.items = data;
	}
}
}
