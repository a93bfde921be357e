/*
 * Holds one mail message row for the grid: subject, sender, size and a duration in seconds, each a
 * plain get/set property over a private field with no validation.
 */
namespace CustomAggregateFunction
{
    public class Message
    {
        private string m_subject;
        private string m_sender;
        private int m_size;
        /// <summary>
        /// Window1 sums this field through TimeSumFunction to build group totals.
        /// </summary>
        private decimal m_seconds;

        public string Subject
        {
            get
            {
                return m_subject;
            }
            set
            {
                m_subject = value;
            }
        }

        public string Sender
        {
            get
            {
                return m_sender;
            }
            set
            {
                m_sender = value;
            }
        }

        /// <summary>
        /// Window1 also uses Size as the second grouping key.
        /// </summary>
        public int Size
        {
            get
            {
                return m_size;
            }
            set
            {
                m_size = value;
            }
        }

        public decimal Seconds
        {
            get
            {
                return m_seconds;
            }
            set
            {
                m_seconds = value;
            }
        }
    }
}
