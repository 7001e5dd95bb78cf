/*
 * Holds one hit record: the value, position, type, flags, and the caster and hit actors. Get takes
 * an instance from a static pool created with 50, and Recovery calls ClearData before returning
 * it. SetData overwrites all seven fields, so a reused instance keeps its old values until SetData
 * is called.
 */
using UnityEngine;
namespace NS_Actor
{
	public class HurtInfor
	{
		private static Utility.ObjectPoolArray<HurtInfor> HurtInforPool = new Utility.ObjectPoolArray<HurtInfor>(50);
		//----- Data Container -----
		public long text;
		public Vector3 hurtPos;
		public int hurtType;
		//决定飘字颜色，浅蓝色（伤害受益人看到的值）还是红色（伤害施加方看到的值）
		public bool bHeroAttack;
		public IActor caster;//主被攻击人，可以通过它的状态制作颜色等样式
		public IActor hit;
		public bool isNormalSkill=false;


		public HurtInfor()
		{
			
		}

		public void ClearData()
		{
			
		}

		/// <summary>
		/// Hands back the position as three separate floats rather than a Vector3.
		/// </summary>
		public void GetHurtPos(out float x, out float y, out float z)
		{
			x = hurtPos.x;
			y = hurtPos.y;
			z = hurtPos.z;
		}
		
		public void SetData(long text, Vector3 hurtPos, int hurtType, bool bHeroAttack, IActor caster, IActor hit, bool isNormalSkill)
		{
			this.text = text;
			this.hurtPos = hurtPos;
			this.hurtType = hurtType;
			this.bHeroAttack = bHeroAttack;
			this.caster = caster;
			this.hit = hit;
			this.isNormalSkill = isNormalSkill;
		}
		
		public static HurtInfor Get()
		{
			return HurtInforPool.GetObject();
		}
		
		public static void Recovery(HurtInfor data)
		{
			// A null argument is ignored instead of being pooled.
			if(data != null)
			{
				data.ClearData();
				HurtInforPool.RecoverObject(data);
			}
		}	
	}
} //namespace NS_Actor
