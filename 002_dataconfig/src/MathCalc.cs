using System;
using UnityEngine;
using System.Security.Cryptography;

/// <summary>
/// Static helpers. A 3D line is held as x = A * z + B, y = C * z + D, so z is the free parameter
/// along the line.
/// </summary>
public class MathCalc
{
    //y = A * z + B（**x**） , y = C * z + D（**y**）
    static Vector3 tmpValue = Vector3.zero;
    //一元二次方程的解法
    public static bool CalcQuaEquationWithOneUnknown(double A, double B, double C, out double ret1, out double ret2)
    {
        // A negative discriminant means there are no real roots, and both outputs become NaN.
        double dBAC = B * B - 4 * A * C;
        if (dBAC < 0)
        {
            ret1 = double.NaN;
            ret2 = double.NaN;
        }
        else
        {
            ret1 = (-B + Math.Sqrt(dBAC)) / (2 * A);
            ret2 = (-B - Math.Sqrt(dBAC)) / (2 * A);
        }

        // double.Equals treats NaN as equal to NaN. So this returns true both for one repeated
        // root (a tangent) and for the no-solution case.
        if(ret1.Equals(ret2))
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 计算一条 y = A * z + B（**x**） , y = C * z + D（**y**）形式的直线方程。
    /// </summary>
    public static void CalcLineFunc(Vector3 pos1, Vector3 pos2, out double A, out double B, out double C, out double D)
    {
        A = 0;
        B = 0;
        C = 0;
        D = 0;
        // Every coefficient divides by the z difference, so pos1.z must differ from pos2.z.
        // Example: (1,2,0) and (3,6,2) give A=1, B=1, C=2, D=2.
        tmpValue = pos2 - pos1;
        A = tmpValue.x / tmpValue.z;
        B = -A * pos1.z + pos1.x;
        C = tmpValue.y / tmpValue.z;
        D = -C * pos1.z + pos1.y;
    }
    /// <summary>
    /// 计算一条直线和圆 y = A * z + B（**x**） , y = C * z + D（**y**）形式的直线方程 , r圆半径 center圆心 
    /// </summary>
    public static bool CalcLineCrossSphere(Vector3 center, double r, double A, double B, double C, double D, out Vector3 pos1, out Vector3 pos2)
    {
        pos1 = Vector3.zero;
        pos2 = Vector3.zero;

        // These are the coefficients of the quadratic in z you get by substituting the line into
        // (x-cx)^2 + (y-cy)^2 + (z-cz)^2 = r^2.
        double a = A * A + C * C + 1;
        double b = 2 * (B * A - center.x * A + D * C - center.y * C - center.z);
        double c = (B - center.x) * (B - center.x) + (D - center.y) * (D - center.y) + center.z * center.z - r * r;
        double t1 = 0;
        double t2 = 0;
        CalcQuaEquationWithOneUnknown(a, b, c, out t1, out t2);
        // A tangent line gives t1 == t2, so pos1 and pos2 come out the same point.
        if (t1.Equals(double.NaN))//无解
        {
            return false;
        }
        pos1.x = (float)(A * t1 + B);
        pos1.y = (float)(C * t1 + D);
        pos1.z = (float)t1;
        pos2.x = (float)(A * t2 + B);
        pos2.y = (float)(C * t2 + D);
        pos2.z = (float)t2;
        return true;
    }
    /// <summary>
    /// 直线方程对应的两点确定KB，y = k * x + b
    /// </summary>
    public static void Calc2DLineFunc(Vector3 pos1, Vector3 pos2, out float k, out float b)
    {
        // Equal x values give an infinite k. Example: (0,1) and (2,5) give k=2, b=1.
        k = (pos2.y - pos1.y) / (pos2.x - pos1.x);
        b = pos1.y - k * (pos1.x);
    }
    /// <summary>
    /// 计算2D的坐标系上，一条 y = k * x + b 直线, R圆半径 center圆心 
    /// @return 返回投影坐标，是当前x0y平面上的y值
    /// </summary>
    public static bool Calc2DLineCrossCircle(Vector3 center, float R, float k, float b, out Vector3 pos1, out Vector3 pos2)
    {
        pos1 = Vector3.zero;
        pos2 = Vector3.zero;

        // Substituting y = k*x + b into (x-cx)^2 + (y-cy)^2 = R^2 gives a quadratic whose roots
        // are the x values; z is always set to 0.
        double a = (double)k * k + 1;
        double b2 = 2 * ((b - center.y) * k - center.x);
        double c = center.x * center.x + (b - center.y) * (b - center.y) - R * R;
        double t1 = 0;
        double t2 = 0;
        CalcQuaEquationWithOneUnknown(a, b2, c, out t1, out t2);
        if (t1.Equals(double.NaN))//无解
        {
            return false;
        }
        pos1.x = (float)t1;
        pos1.y = (k * pos1.x + b);
        pos1.z = 0;

        pos2.x = (float)t2;
        pos2.y = (k * pos2.x + b);
        pos2.z = 0;
        return true;
    }
    /// <summary>
    /// 已知平面上任一点坐标P(x0,y0,z0)，求过改点与已知平面的平面方程.
    /// normalVector 依赖的位置的方框面的法向量
    /// @return A,B,C,D  即为通式方程Ax+By+Cz+D=0的各项系数
    /// </summary>
    public static void CalcPlaneFun(Vector3 normalVector, Vector3 pos, out double A, out double B, out double C, out double D)
    {
        A = normalVector.x;
        B = normalVector.y;
        C = normalVector.z;
        // D makes pos satisfy the plane. Example: normal (0,1,0) through (5,3,7) gives D=-3, the
        // plane y - 3 = 0.
        D = -normalVector.x * pos.x - normalVector.y * pos.y - normalVector.z * pos.z;
    }
    /// <summary>
    /// 已知空间中任意点M(x0,y0,z0)
    /// 直线方程L为( x-x1 ) / a = ( y-y1 ) / b = ( z-z1 ) / c  
    /// 直线的方向向量s = ( a，b，c )
    /// 则点M在直线L上的投影P的坐标为( m，n，p ) , 使得向量PM垂直于向量s
    /// 点M的投影就是对应的点M实际映射的UGUI坐标
    /// posM 被投影的点
    /// n 法向量
    /// m 直线的方向向量
    /// posN 直线上任意一点
    /// @return 返回投影坐标
    /// </summary>
    public static void CalcPosProjectionLine(Vector3 posM, Vector3 n, Vector3 posN, out Vector3 outPos)
    {
        if(posN.Equals(Vector3.zero))//多个3D对应一个UG的情况
        {
            outPos = Vector3.zero;
            return;
        }
        //数学公式未知的话 = ( x0 * Xn - x1 * Xn - y0 * Yn + y1 * Yn - z0 * Zn + z1 * Zn ) / (Xn * Xn + Yn * Yn + Zn * Zn)
        float t = (
            -posM.x * n.x + posN.x * n.x 
            - posM.y * n.y + n.y * posN.y 
            - posM.z * n.z + n.z * posN.z
            ) / (n.x * n.x +  n.y * n.y + n.z * n.z);
        // outPos = posM + t*n, which drops posM onto the plane through posN with normal n.
        // Example: posM (1,2,3), n (0,0,1), posN (0,0,5) give t=2 and outPos (1,2,5). A zero n
        // divides by zero.
        outPos.x = t * n.x + posM.x;
        outPos.y = t * n.y + posM.y;
        outPos.z = t * n.z + posM.z;
    }
    /// <summary>
    /// 求两向量在水平平面的夹角
    /// </summary>
    public static float CalcHorAngleByTwoVector(Vector3 v1, Vector3 v2)
    {
        // Only x and z are kept, so the angle is measured in the horizontal plane.
        Vector2 v2_1 = new Vector3(v1.x, v1.z);
        Vector2 v2_2 = new Vector3(v2.x, v2.z);
        // Vector2.Angle is unsigned, 0 to 180. The sign comes from the cross product's y below.
        float val = Vector2.Angle(v2_1, v2_2);
        if(Vector3.Cross(v1,v2).y < 0)//方向2在1的左边
        {
            return -val;
        }
        return val;
    }
}
