using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A grid of titled sections (the base of LuaUILoopTitleGrid), registered by LuaBinder: each section
/// is a title row made from titlePrefab, followed by its items made from itemPrefab, maxPerLine to a
/// line, top to bottom under this object; a title row takes its prefab's widget height, an item cell
/// the item widget's size. Rows are looped: a rebuild takes its rows from the ones the last build
/// showed before it makes new ones. Each row is filled by OnTitleUpdate (the section's key) or
/// OnItemUpdate (the item's value).
/// </summary>
public class UILoopTitleGrid : MonoBehaviour
{
    public GameObject titlePrefab;
    public GameObject itemPrefab;
    public int maxPerLine = 1;
    public UILoopTableComponent.ItemUpdateCall OnTitleUpdate;
    public UILoopTableComponent.ItemUpdateCall OnItemUpdate;

    private readonly List<GameObject> m_TitleRows = new List<GameObject>();
    private readonly List<GameObject> m_ItemRows = new List<GameObject>();

    /// <summary>Shows the sections in the order given: a title row for each key, then its values.</summary>
    protected void ShowSections(IEnumerable<KeyValuePair<int, List<int>>> sections)
    {
        // Templates that stand in the view are hidden, as their rows are shown instead.
        titlePrefab.SetActive(false);
        itemPrefab.SetActive(false);
        UIWidget title = titlePrefab.GetComponent<UIWidget>();
        UIWidget cell = itemPrefab.GetComponent<UIWidget>();
        int perLine = Mathf.Max(1, maxPerLine);
        int titles = 0, items = 0;
        float y = 0f;
        foreach (KeyValuePair<int, List<int>> section in sections)
        {
            GameObject row = TakeRow(m_TitleRows, titles++, titlePrefab, new Vector3(0f, y, 0f));
            if (OnTitleUpdate != null) OnTitleUpdate(row, section.Key);
            y -= title.height;
            for (int i = 0; i < section.Value.Count; i++)
            {
                row = TakeRow(m_ItemRows, items++, itemPrefab, new Vector3(i % perLine * cell.width, y, 0f));
                if (OnItemUpdate != null) OnItemUpdate(row, section.Value[i]);
                if (i % perLine == perLine - 1 || i == section.Value.Count - 1) y -= cell.height;
            }
        }
        for (int i = titles; i < m_TitleRows.Count; i++) m_TitleRows[i].SetActive(false);
        for (int i = items; i < m_ItemRows.Count; i++) m_ItemRows[i].SetActive(false);
    }

    private GameObject TakeRow(List<GameObject> rows, int index, GameObject prefab, Vector3 position)
    {
        if (index == rows.Count) rows.Add(NGUITools.AddChild(gameObject, prefab));
        GameObject row = rows[index];
        row.SetActive(true);
        row.transform.localPosition = position;
        return row;
    }
}
