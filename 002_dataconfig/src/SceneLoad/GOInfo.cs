/*
 * Describes one placed scene object: its prefab path and name, scale, rotation, position, baked
 * lightmap offset and index, and the live GameObject once it is built. ToStr writes these as a
 * '|'-separated record ending in ';', and CreateByStr reads one field back at a time by its index,
 * so the field order in both must match. SetRendererInfoSwitch greys the object through a
 * MaterialPropertyBlock and caches the MeshRenderer and original color that
 * ResetRendererInfoSwitch later needs. Set must therefore run before Reset has any effect.
 */
using LuaInterface;
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

namespace SceneLoad
{
	public class GOInfo
	{
		/// <summary>
		/// Shared by all instances and only ever incremented, so each new GOInfo gets the next
		/// infoid.
		/// </summary>
		static private int GOINFO_NUM = 0;
		//属性变量的hash缓存
		static private readonly int s_GraySwitch = Shader.PropertyToID("_GraySwitch");
		static private readonly int s_Color = Shader.PropertyToID("_Color");
		//变灰的颜色
		private static Vector4 grayClr = new Vector4(0.2588235f, 0.2588235f, 0.2588235f, 1);
		//属性块
		private MaterialPropertyBlock prop;
		/// <summary>
		/// Created on first use and reused by both the grey and the reset calls.
		/// </summary>
		private MaterialPropertyBlock GetProp
		{
			get
			{
				if (prop == null)
					prop = new MaterialPropertyBlock();
				return prop;
			}
		}
		//直编的prefab的路径
		public	string Path;
		public  Vector3 scale;
		public	Quaternion Rotation;
		public  Vector3 Position;
		public	string Name;				// 直编prefab的名称

		public  Vector4 lightmapOffsetScale;		// 烘焙的偏移值
		public  int lightmapIndex;
		public GameObject Go;
		public int infoid;
		private MeshRenderer meshRenderer;
		private Vector4 mainClr;

		public GOInfo()
		{
			infoid = GOINFO_NUM;
			GOINFO_NUM++;
		}

		/// <summary>
		/// Values whose square is under about 9e-5 (magnitude below roughly 0.0095) are written as
		/// "0". Others are rounded to three decimals with an invariant '.' and no leading zero:
		/// 1.23456 gives "1.235" and 0.5 gives ".5", which float.Parse still reads.
		/// </summary>
		private void Appand(float x, StringBuilder sb)
		{
			if ((double) (x * x) < 9.000000213400063E-05)
			{
				sb.Append("0");
				return;
			}

			sb.Append(string.Format(CultureInfo.InvariantCulture, "{0:##.###}", x));
		}

		private void AppandLightMapOffSet(float x, StringBuilder sb)
		{
			// Keeps up to nine decimals. This pattern writes an empty string for 0, and for values
			// that round to 0, so that case is replaced by "0".
			string xx = string.Format(CultureInfo.InvariantCulture, "{0:##.#########}", x);
			if (xx.Length == 0)
			{
				xx = "0";
			}
			sb.Append(xx);
		}

		private void AppandLightMapIndex(int x, StringBuilder sb)
		{
			// The "#" pattern writes nothing for 0 and "-1" for -1. ParseInt turns the empty field
			// back into 0.
			sb.Append(string.Format("{0:#}", x));
		}

		/// <summary>
		/// Builds Path|sx,sy,sz|rx,ry,rz,rw|px,py,pz|lx,ly,lz,lw|index|Name; which gives seven
		/// fields in the order CreateByStr numbers them, 0 to 6.
		/// </summary>
		public string ToStr()
		{
			StringBuilder ret = StringBuilderCache.Acquire(256);
			ret.Append(Path);
			ret.Append("|");

			Appand(scale.x, ret);
			ret.Append(',');
			Appand(scale.y, ret);
			ret.Append(',');
			Appand(scale.z, ret);
			ret.Append("|");

			Appand(Rotation.x, ret);
			ret.Append(',');
			Appand(Rotation.y, ret);
			ret.Append(',');
			Appand(Rotation.z, ret);
			ret.Append(',');
			Appand(Rotation.w, ret);
			ret.Append("|");

			Appand(Position.x, ret);
			ret.Append(',');
			Appand(Position.y, ret);
			ret.Append(',');
			Appand(Position.z, ret);
			ret.Append("|");
			// 烘焙		
			if (Go != null)
			{
				// With a built object, its Renderer's current lightmap values overwrite the stored
				// ones before writing, so the record reflects the scene.
				Renderer renderer = Go.GetComponent<Renderer>();
				lightmapOffsetScale = renderer.lightmapScaleOffset;
				lightmapIndex = renderer.lightmapIndex;
			}
			AppandLightMapOffSet(lightmapOffsetScale.x, ret);
			ret.Append(',');
			AppandLightMapOffSet(lightmapOffsetScale.y, ret);
			ret.Append(',');
			AppandLightMapOffSet(lightmapOffsetScale.z, ret);
			ret.Append(',');
			AppandLightMapOffSet(lightmapOffsetScale.w, ret);
			ret.Append('|');

			AppandLightMapIndex(lightmapIndex, ret);
			ret.Append('|');
			ret.Append(Name);
			ret.Append(";");

			return StringBuilderCache.GetStringAndRelease(ret);
		}

		static public Vector3 ParseVector3(string str)
		{
			// Any part count other than three returns Vector3.zero.
			string[] objs = str.Split(',');
			if (objs.Length == 3)
			{
				float x = float.Parse(objs[0], CultureInfo.InvariantCulture);
				float y = float.Parse(objs[1], CultureInfo.InvariantCulture);
				float z = float.Parse(objs[2], CultureInfo.InvariantCulture);
				return new Vector3(x, y, z);
			}

			return Vector3.zero;
		}

		static public Vector4 ParseVector4(string str)
		{
			string[] objs = str.Split(',');
			if (objs.Length == 4)
			{
				// Empty parts read as 0.
				float x = objs[0].Length == 0 ? 0 : float.Parse(objs[0], CultureInfo.InvariantCulture);
				float y = objs[1].Length == 0 ? 0 : float.Parse(objs[1], CultureInfo.InvariantCulture);
				float z = objs[2].Length == 0 ? 0 : float.Parse(objs[2], CultureInfo.InvariantCulture);
				float w = objs[3].Length == 0 ? 0 : float.Parse(objs[3], CultureInfo.InvariantCulture);
				return new Vector4(x, y, z, w);
			}

			return Vector4.zero;
		}

		static public Quaternion ParseQuaternion(string str)
		{
			string[] objs = str.Split(',');
			if (objs.Length == 4)
			{
				float x = objs[0].Length == 0 ? 0 : float.Parse(objs[0], CultureInfo.InvariantCulture);
				float y = objs[1].Length == 0 ? 0 : float.Parse(objs[1], CultureInfo.InvariantCulture);
				float z = objs[2].Length == 0 ? 0 : float.Parse(objs[2], CultureInfo.InvariantCulture);
				float w = objs[3].Length == 0 ? 0 : float.Parse(objs[3], CultureInfo.InvariantCulture);
				return new Quaternion(x, y, z, w);
			}

			// A wrong part count yields default(Quaternion), with all four components 0, not
			// Quaternion.identity.
			return default(Quaternion);
		}

		static public int ParseInt(string str)
		{
			// An empty string gives 0. Other input is parsed with the current culture, unlike the
			// float parsers.
			return str.Length == 0 ? 0 : int.Parse(str);
		}

		/// <summary>
		/// Called once per '|'-separated field with that field's index, 0 to 6. It fills the given
		/// instance in place and returns it; any other index changes nothing.
		/// </summary>
		static public GOInfo CreateByStr(string str, GOInfo go, int num)
		{
			switch (num)
			{
				case 0:
					// 路径
					go.Path = str;
					break;
				case 1:
					// scale
					go.scale = ParseVector3( str );
					break;
				case 2:
					// Quaternion
					go.Rotation = ParseQuaternion( str );
					break;
				case 3:
					// Position
					go.Position = ParseVector3( str );
					break;
				case 4:
					// lightmapOffsetScale
					go.lightmapOffsetScale = ParseVector4( str );
					break;
				case 5:
					// lightmaoIndex
					go.lightmapIndex = ParseInt( str );
					break;
				case 6:
					//灯光直编名称
					go.Name = str;
					break;
				default:
					break;
			}
			return go;
		}

        public void SetRendererInfoSwitch()
        {
			if (Go != null)
			{
				// Caching the renderer here is what lets ResetRendererInfoSwitch act later.
				meshRenderer = Go.GetComponent<MeshRenderer>();
				if (meshRenderer != null)
				{
					// A shader with a _GraySwitch property is greyed by setting it to 1. Otherwise
					// the material's _Color is saved in mainClr and replaced by grayClr.
					if (meshRenderer.material.HasProperty(s_GraySwitch))
					{
						// Reading the existing block first keeps any other overrides already on
						// the renderer.
						meshRenderer.GetPropertyBlock(GetProp);
						GetProp.SetFloat( s_GraySwitch, 1.0f );
						meshRenderer.SetPropertyBlock(GetProp);
					}
					else if(meshRenderer.material.HasProperty(s_Color))
					{
						mainClr = meshRenderer.material.GetVector("_Color");
						meshRenderer.GetPropertyBlock(GetProp);
						GetProp.SetVector( s_Color, grayClr );
						meshRenderer.SetPropertyBlock(GetProp);
					}
				}
			}
        }

		public void ResetRendererInfoSwitch()
		{
			// Does nothing until SetRendererInfoSwitch has found a MeshRenderer. It then restores
			// the switch to 0 or puts back the saved color.
			if (Go != null && meshRenderer != null)
			{
				if (meshRenderer.material.HasProperty(s_GraySwitch))
				{
					meshRenderer.GetPropertyBlock(GetProp);
					GetProp.SetFloat(s_GraySwitch, 0f);
					meshRenderer.SetPropertyBlock(GetProp);
				}
				else if (meshRenderer.material.HasProperty(s_Color))
				{
					meshRenderer.GetPropertyBlock(GetProp);
					GetProp.SetVector(s_Color, mainClr);
					meshRenderer.SetPropertyBlock(GetProp);
				}
			}
		}
	}
}
