/*
 * Helpers for animation instancing. MergeBone gathers the bones of several skinned meshes into one
 * array without duplicates, collects the matching bind poses and disables the source renderers.
 * QuaternionFromMatrix builds a rotation from a matrix's Z and Y columns.
 */
namespace AnimationInstancing
{
	using UnityEngine;
	using System.Collections.Generic;

	public class RuntimeHelper
	{
		public static Transform[] MergeBone(SkinnedMeshRenderer[] meshRender, List<Matrix4x4> bindPose)
		{
            var boneList = new List<Transform>(150);
            for (int r = 0; r != meshRender.Length; r++)
            {
                var bones = meshRender[r].bones;
                var bindines = meshRender[r].sharedMesh.bindposes;
                for (int i = 0; i != bones.Length; i++)
                {
                    // Linear search by reference, so a bone shared by two renderers keeps its
                    // first position and bindPose stays index-aligned with boneList.
                    var index = boneList.FindIndex((q) => q == bones[i]);
                    if (index < 0)
                    {
                        boneList.Add(bones[i]);
                        if (bindPose != null)
                            bindPose.Add(bindines[i]);
                    }
                    else if (bindPose != null)
                        bindPose[index] = bindines[i];
                }
                meshRender[r].enabled = false;
            }
            return boneList.ToArray();
        }

		// 因为设置了驱动动作数据的根Transform不为动画角色的根，取根back的forward与up来做为目标朝向
		public static Quaternion QuaternionFromMatrix(Matrix4x4 mat){
			Vector3 forward;
			// Column 2 of the matrix is its Z axis and column 1 below is its Y axis.
			forward.x = mat.m02;
			forward.y = mat.m12;
			forward.z = mat.m22;
			
			Vector3 upwards;
			upwards.x = mat.m01;
			upwards.y = mat.m11;
			upwards.z = mat.m21;

			return Quaternion.LookRotation(forward, upwards);
		}
	}
}
