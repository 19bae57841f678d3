using System.Threading;

namespace IDCardScanner
{
    /// <summary>
    /// A flag that threads may read and set at the same time.
    /// </summary>
    public class AtomicBool
    {
        private int m_value;

        public AtomicBool(bool value)
        {
            Set(value);
        }

        public bool Get()
        {
            return Interlocked.CompareExchange(ref m_value, 0, 0) == 1;
        }

        public void Set(bool value)
        {
            Interlocked.Exchange(ref m_value, value ? 1 : 0);
        }
    }
}
