/*
 * Shows modal message boxes titled with the running assembly's simple name, in three styles:
 * information, yes/no question and error. Each returns the button the user pressed, and the error
 * style is used elsewhere to report failed service calls.
 */
using System.Reflection;
using System.Windows.Forms;

namespace ProcessCleaner2.Utils
{
	public static class MessageUtil
	{
		public static DialogResult ShowInfoDialog( string messageTxt )
		{
			Assembly me = Assembly.GetExecutingAssembly();
			return MessageBox.Show( messageTxt, me.GetName().Name, MessageBoxButtons.OK, MessageBoxIcon.Information );
		}
		/// <summary>
		/// Callers read the returned DialogResult, Yes or No, to decide whether to go on.
		/// </summary>
		public static DialogResult ShowQuesDialog( string messageTxt )
		{
			Assembly me = Assembly.GetExecutingAssembly();
			return MessageBox.Show( messageTxt, me.GetName().Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question );
		}
		public static DialogResult ShowErrorDialog( string messageTxt )
		{
			Assembly me = Assembly.GetExecutingAssembly();
			return MessageBox.Show( messageTxt, me.GetName().Name, MessageBoxButtons.OK, MessageBoxIcon.Error );
		}
	}
}
