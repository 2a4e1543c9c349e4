// Stand-in for UnityEngine.UI.InputField: holds its text, read-only state and focus, and writes its text into its text
// component; no caret is drawn.
namespace UnityEngine.UI
{
	public class InputField : Selectable
	{
		private string m_Text = "";
		private bool m_IsFocused;

		public bool readOnly;

		// The Text that shows the field's text.
		public Text textComponent;

		// A null string is kept as an empty one, as Unity does; the text component shows it.
		public string text
		{
			get { return m_Text; }
			set
			{
				m_Text = value ?? "";
				if (textComponent != null) textComponent.text = m_Text;
			}
		}

		public bool isFocused
		{
			get { return m_IsFocused; }
		}

		public void ActivateInputField()
		{
			m_IsFocused = true;
		}

		public void DeactivateInputField()
		{
			m_IsFocused = false;
		}

		// No caret is drawn, so there is no caret to move.
		public void MoveTextEnd(bool shift)
		{
		}

		public void MoveTextStart(bool shift)
		{
		}
	}
}
