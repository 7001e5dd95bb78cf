/*
 * Wraps a list of DeviceGrade rows and keeps the caller's list.
 */
using System.Collections.Generic;

namespace dataconfig {
public class DeviceGradeArray
{
  public readonly List<DeviceGrade> items;

  public DeviceGradeArray(List<DeviceGrade> data)
  {
      items = data;
  }
}

}
