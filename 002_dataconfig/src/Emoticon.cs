/*
 * Holds the sprite and sprite animation that show one emoticon, and tells its EmoticonMgr when it
 * is destroyed. Start and the spriteAniEmoticon getter both fill in missing references from
 * components on the same GameObject, adding a UISpriteAnimation when none exists.
 */
using UnityEngine;

public class Emoticon : MonoBehaviour 
{
	[HideInInspector]
	public string eName;
	[HideInInspector]
	public bool isDynamic;
	[HideInInspector]
	public int frameNum=EmoticonMgr.faceFrameNum;
	[HideInInspector]
	public Vector3 pos=Vector3.zero;

	private EmoticonMgr emoticonMgr;

	public GameObject objEmoticon;
	public UISprite spriteEmoticon;
	[SerializeField]
	public UISpriteAnimation m_spriteAniEmoticon;

	public UISpriteAnimation spriteAniEmoticon{
		get{
			// Lazily finds or adds the animation. If the animation's sprite is unset, it is linked
			// to spriteEmoticon, fetching the UISprite first when needed; reading this property is
			// what completes that link.
			if(m_spriteAniEmoticon==null){
				m_spriteAniEmoticon = GetComponent<UISpriteAnimation>();
				if(m_spriteAniEmoticon == null){
					m_spriteAniEmoticon = gameObject.AddComponent<UISpriteAnimation>();
				}
			}
			if(m_spriteAniEmoticon!=null)
			{
				//if m_spriteAniEmoticon.mSprite==null we need set UISpriteAnimation
				if(m_spriteAniEmoticon.mSprite == null){
					if(spriteEmoticon == null){
						spriteEmoticon = GetComponent<UISprite>();
					}
					m_spriteAniEmoticon.mSprite = spriteEmoticon;
				}
			}
			return m_spriteAniEmoticon;
		}
		set{
			m_spriteAniEmoticon=value;
		}
	}
		
	public void SetWideAndHeigh(int width,int height)
	{
		// spriteEmoticon must already be set, by the inspector, by Start or by the getter above,
		// or this throws.
		spriteEmoticon.width = width;
		spriteEmoticon.height = height;
	}
	public void Start ()
	{
		if(objEmoticon == null){
			objEmoticon = gameObject;
		}
		if(spriteEmoticon == null){
			spriteEmoticon = GetComponent<UISprite>();
		}
		if(m_spriteAniEmoticon == null){
			m_spriteAniEmoticon = GetComponent<UISpriteAnimation>();
			if(m_spriteAniEmoticon == null){
				spriteAniEmoticon = gameObject.AddComponent<UISpriteAnimation>();
			}
		}
	}
	//处理移除逻辑
	public void SetEmotionMgr(EmoticonMgr emoticonMgr)
	{
		this.emoticonMgr = emoticonMgr;
	}
	public void OnDestroy()
	{
		// Only an emoticon given a manager through SetEmotionMgr reports its removal.
		if(emoticonMgr != null)
		{
			emoticonMgr.ReomveEmotionItem(this);
		}
	}
}
