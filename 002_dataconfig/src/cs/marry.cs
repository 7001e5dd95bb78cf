namespace cs {
	// 结婚状态 
	public enum EnmMarryReLationship
	{
		/// <summary>
		/// 0 is the default, so an unset relationship reads as not married.
		/// </summary>
		ENM_NO_MARRYRELATIONSHIP					= 0,            // 无结婚状态 
		ENM_ENGAGED									= 1,            // 订婚状态 
		ENM_MARRIED									= 2,            // 结婚状态 
	};

	// 结婚类型 
	public enum EnmMarryType
	{
		/// <summary>
		/// The types start at 1, so a default 0 is not a wedding type.
		/// </summary>
		ENM_MARRY_TYPE_ORDINARY						= 1,            // 低级婚礼


		ENM_MARRY_TYPE_SENIOR						= 2,            // 高级婚礼
	}

	// 结婚流程类型 
	public enum EnmMarryStage {

		/// <summary>
		/// Stage values rise by one from INIT 0 to JIESHU 13. Banquet n (1–5) is 6 + n, so the
		/// third banquet is 9.
		/// </summary>
		ENM_MARRY_STAGE_INIT						= 0,            // 结婚进程 －初始化
		ENM_MARRY_STAGE_YINGBIN						= 1,            // 结婚进程 －迎宾 
		ENM_MARRY_STAGE_ZHUNBEI						= 2,            // 结婚进程 －准备 
		ENM_MARRY_STAGE_SHIYAN						= 3,            // 结婚进程 －试炼 
		ENM_MARRY_STAGE_CHENGHAO					= 4,            // 结婚进程 －称号
		ENM_MARRY_STAGE_DONGHUA						= 5,            // 结婚进程 －动画
		ENM_MARRY_STAGE_XIUQIU						= 6,            // 结婚进程 －修球
		ENM_MARRY_STAGE_JIUXI_1						= 7,            // 结婚进程 －第一次喜宴 
		ENM_MARRY_STAGE_JIUXI_2						= 8,            // 结婚进程 －第二次喜宴  
		ENM_MARRY_STAGE_JIUXI_3						= 9,            // 结婚进程 －第三次喜宴  
		ENM_MARRY_STAGE_JIUXI_4						= 10,            // 结婚进程 －第四次喜宴  
		ENM_MARRY_STAGE_JIUXI_5						= 11,            // 结婚进程 －第五次喜宴  
		ENM_MARRY_STAGE_XITANG						= 12,            // 结婚进程 －吸糖
		ENM_MARRY_STAGE_JIESHU						= 13,            // 结婚进程 －结束
	}

	// 申请列表类型 
	public enum EnmMarryApplyListType {

		/// <summary>
		/// The list types start at 1; no member uses 0.
		/// </summary>
		ENM_LIST_TYPE_APPLICANT						= 1,            // 民政局  
		ENM_LIST_TYPE_FRIEND						= 2,            // 关系人  
		ENM_LIST_TYPE_FACTION						= 3,            // 仙盟 
	}
}
