/*
 * Holds one string, given to the constructor, in a class marked serializable.
 */
using System;
using System.Windows.Forms;

namespace Welnetor
{

    [Serializable]
    public class InitData
    {
        public string
            m_strInitData;

        public InitData(string str)
        {
            m_strInitData = str;
        }
    }
}
