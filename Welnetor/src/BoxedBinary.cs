using System;

namespace Welnetor
{
    /// <summary>
    /// A file or a settings block boxed as Base64 text, so the designer can store it in the
    /// form's resources.
    /// </summary>
    [Serializable]
    public class BoxedBinary
    {
        public string m_strBoxed;

        public BoxedBinary()
        {
            m_strBoxed = "";
        }

        public BoxedBinary(string str)
        {
            m_strBoxed = str;
        }
    }
}
