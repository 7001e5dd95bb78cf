/*
 * Builds a character trie of banned words and scans text for them. TrieNode keeps three child maps
 * per character: a common set shared by all categories, and separate sets for role creation and
 * chat. TrieFilter is a lazily created singleton that is itself the root node. AddKey normalizes
 * each character and builds the path, marking where each word ends. FindOne and FindAll then walk
 * that same root from every start position in the text, so words must be added before any search.
 */
using UnityEngine;
using System.Collections.Generic;

public class TrieNode {
    /// <summary>
    /// Set by AddKey on the node reached by a word's last character; a search reports a match as
    /// soon as it reaches such a node.
    /// </summary>
    public bool m_end;

    public Dictionary<char, TrieNode> commom_value;
    public Dictionary<char, TrieNode> create_role_values;
    public Dictionary<char, TrieNode> chat_values;

    // Use this for initialization
    public TrieNode() {
        commom_value = new Dictionary<char, TrieNode>();
        create_role_values = new Dictionary<char, TrieNode>();
        chat_values = new Dictionary<char, TrieNode>();
    }

    public enum DIRTY_WORD_TYPE {
        COMMON = 0,
        CREATE_ROLE = 1,
        CHAT = 2,
    };

    /// <summary>
    /// A space never matches. In CHAT or CREATE_ROLE mode the category map is tried before the
    /// common map at every step, so one matched path can mix category and common edges.
    /// </summary>
    public bool TryGetValue(char c, out TrieNode node, DIRTY_WORD_TYPE m_type = DIRTY_WORD_TYPE.COMMON) {
        node = null;
        if (c == ' ') return false;
        bool _bHave = false;
        switch (m_type) {
            case DIRTY_WORD_TYPE.COMMON:
                _bHave = commom_value.TryGetValue(c, out node);
                break;
            case DIRTY_WORD_TYPE.CHAT:
                _bHave = chat_values.TryGetValue(c, out node) || commom_value.TryGetValue(c, out node);
                break;
            case DIRTY_WORD_TYPE.CREATE_ROLE:
                _bHave = create_role_values.TryGetValue(c, out node) || commom_value.TryGetValue(c, out node);
                break;
        }
        return _bHave;
    }

    /// <summary>
    /// Returns the existing child if there is one, so keys that share a prefix share nodes. A child
    /// is only ever created in the map of the given type.
    /// </summary>
    public TrieNode Add(char c, DIRTY_WORD_TYPE m_type = DIRTY_WORD_TYPE.COMMON) {
        TrieNode node = null;
        switch (m_type) {
            case DIRTY_WORD_TYPE.COMMON:
                if (true != commom_value.TryGetValue(c, out node)) {
                    node = new TrieNode();
                    commom_value.Add(c, node);
                }
                break;
            case DIRTY_WORD_TYPE.CHAT:
                if (true != chat_values.TryGetValue(c, out node)) {
                    node = new TrieNode();
                    chat_values.Add(c, node);
                }
                break;
            case DIRTY_WORD_TYPE.CREATE_ROLE:
                if (true != create_role_values.TryGetValue(c, out node)) {
                    node = new TrieNode();
                    create_role_values.Add(c, node);
                }
                break;
        }
        return node;
    }
}

/// <summary>
/// The singleton instance is the trie root, so AddKey and the searches all start from this object.
/// </summary>
public class TrieFilter : TrieNode, IWordFilter {
    // 脏词词库Trie单例
    private static TrieFilter s_instance;
    public static TrieFilter GetInstance() {
        if (s_instance == null) {
            s_instance = new TrieFilter();
        }
        return s_instance;
    }
    private void Init() { }


    /// <summary>
    /// Each character goes through CharConver.GetSimp and then lowercase. The searches apply the
    /// same two steps to the text so that it compares against these stored keys.
    /// </summary>
    public void AddKey(string key, DIRTY_WORD_TYPE m_type) {
        if (string.IsNullOrEmpty(key)) return;
        TrieNode curNode = this;
        for (int i = 0; i < key.Length; i++) {
            char c = char.ToLower(Zentetra.Extensions.CharConver.GetSimp(key[i]));
            curNode = curNode.Add(c, m_type);
        }
        curNode.m_end = true;
    }

    public bool HasBadWord(string text, int m_type = 0) {
        return false;
    }

    // [查找第一个]
    // 从text左往右遍历，遇到脏词则返回，否则返回空字符串
    public string FindOne(string text, int m_type = 0) {
        string _temp = text.ToLower();

        for (int i = 0; i < _temp.Length; ++i) {
            int next = i;
            TrieNode curNode = this;
            // An m_type outside 0 to 2 matches no case in TryGetValue, so nothing is found.
            // Example: with keys "ab" and "abc", the text "xabc" fails at 'x', then from i=1
            // returns "ab", the shortest match at the leftmost start.
            while (curNode.TryGetValue(Zentetra.Extensions.CharConver.GetSimp(_temp[next]), out curNode, (DIRTY_WORD_TYPE)m_type)) {
                if (curNode.m_end) {
                    return _temp.Substring(i, next - i + 1);
                }
                // Advances to the next character and stops the walk when the text ends, so the
                // index never goes past the string.
                if (_temp.Length != ++next)
                    continue;
                break;
            }
        }
        return string.Empty;
    }

    // [查找全部]
    public List<string> FindAll(string text) {
        // Keeps every match at every start, overlaps included. With keys "ab" and "abc", the text
        // "abc" yields "ab" and then "abc". Only the common word set is searched.
        string _temp = text.ToLower();
        List<string> list = new List<string>();
        for (int i = 0; i < _temp.Length; ++i) {
            int next = i;
            TrieNode curNode = this;
            while (curNode.TryGetValue(Zentetra.Extensions.CharConver.GetSimp(_temp[next]), out curNode, DIRTY_WORD_TYPE.COMMON)) {
                if (curNode.m_end) {
                    list.Add(_temp.Substring(i, next - i + 1));
                }
                if (_temp.Length != ++next)
                    continue;
                break;
            }
        }

        return list;
    }

    public string Replace(string text, int m_type) {
        text.ToLower();

        return text;
    }
}
