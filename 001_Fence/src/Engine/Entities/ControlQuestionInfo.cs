/*
 * Holds a fixed question id and text pair, which cannot change after construction; ToString
 * returns the text, so the object displays as its question.
 */
namespace Fence.Engine.Entities
{
	public class ControlQuestionInfo
	{
		public const int CUSTOM_QUESTION_ID = -1;

		protected int m_nId;
		protected string m_nText;

		public virtual int Id
		{
			get
			{
				return m_nId;
			}
		}

		public virtual string Text
		{
			get
			{
				return m_nText;
			}
		}

		public ControlQuestionInfo(int Id, string Text)
		{
			m_nId = Id;
			m_nText = Text;
		}

		public override string ToString()
		{
			return m_nText;
		}
	}
}
