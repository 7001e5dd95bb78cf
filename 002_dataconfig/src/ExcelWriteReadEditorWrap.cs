/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
using LuaInterface;

public class ExcelWriteReadEditorWrap
{
	public ExcelWriteReadEditorWrap()
	{
	}
}
