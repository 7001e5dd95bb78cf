/*
 * Chain-lightning effect that, beyond the base class's line, spaces pooled particle objects along
 * the path from startPos to endPos. _awake clones particleObj maxNum times as children of this
 * object. Each _update works out how many particles fit at particleWidth spacing, restarts only
 * the ones that just came into use, places them facing the end point and stops the rest. StartEx
 * enables the line renderer. StopEx disables it, stops all particles and resets the used count, so
 * the next start replays every particle from the beginning.
 */
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(LineRenderer))]
public class UVChainLightning4Best : UVChainLightning
{
	//定义效果的起止位置
	public Vector3 startPos=Vector3.zero;
	public Vector3 endPos=Vector3.zero;
	public float particleWidth=100f;
	public int maxNum=5;
	public GameObject particleObj;
	//用于停止播放的
	List<List<ParticleSystem>> m_particleList=new List<List<ParticleSystem>>();
	List<GameObject> m_particleObjList=new List<GameObject>();
	int m_useNum=0;
	protected override Vector3 GetStartPos()
	{
		return startPos+Vector3.up*yOffset;
	} 
	protected override Vector3 GetEndPos()
	{
		return endPos+Vector3.up*yOffset;
	}
	public void StartEx()
	{
		if(!m_runing)
		{
			m_runing=true;
			//开启线段渲染器
			_lineRender.enabled = m_runing;
		}
	}
	public void StopEx()
	{
		m_runing = false;
		// With m_useNum at 0, the next _update treats every particle in use as new and restarts
		// it.
		m_useNum = 0;
		//停止播放
		_lineRender.enabled = m_runing;
		//停止所有的粒子特效
		for(int i=0;i<m_particleList.Count;i++)
		{
			for(int j=0;j<m_particleList[i].Count;j++)
			{
				m_particleList[i][j].Stop();
			}
		}
	}
	protected override void _awake()
	{
		if(particleObj!=null)
		{
			for(int i=0;i<maxNum;i++)
			{
				GameObject temp=GameObject.Instantiate(particleObj);
				temp.transform.parent=this.transform;
				ParticleSystem[] infos=temp.GetComponentsInChildren<ParticleSystem>();
				List<ParticleSystem> list=new List<ParticleSystem>();
				for(int j=0;j<infos.Length;j++)
				{
					list.Add(infos[j]);
				}
				m_particleList.Add(list);
				m_particleObjList.Add(temp);
			}
		}
	}
	protected override void _update()
	{
		//1获取起始位置
		Vector3 start=GetStartPos();
		//2获取方向
		Vector3 direction=(GetEndPos()-start).normalized;
		//3计算需要生成的粒子数量
		int num=(int)(m_tmpDis/particleWidth);
		num=Mathf.Min(num,m_particleObjList.Count);
		//4设置粒子的位置信息
		for(int i=0;i<m_particleObjList.Count;i++)
		{
			if(i<num)
			{
				// Only particles not in use last frame (index at or above m_useNum) are reset and
				// played; if 2 were used and now 4 fit, indices 2 and 3 restart.
				if(i>=m_useNum)
				{
					for(int j=0;j<m_particleList[i].Count;j++)
					{
						m_particleList[i][j].Simulate(0,true,true);
						m_particleList[i][j].Play();
					}
				}
				// Index 0 sits at the start point, and each further particle is one particleWidth
				// farther toward the end.
				m_particleObjList[i].transform.position=start+direction*particleWidth*i;
				m_particleObjList[i].transform.forward=direction;
			}
			else
			{
				for(int j=0;j<m_particleList[i].Count;j++)
				{
					m_particleList[i][j].Stop();
				}
			}
		}
		m_useNum=num;
	}
}
