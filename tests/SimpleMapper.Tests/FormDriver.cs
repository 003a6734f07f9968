using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalriTro.Tests
{
	/// <summary>
	/// Abre o MainForm numa tela (Xvfb) e o usa como o usuário: campos, abas, listas e botões.
	/// </summary>
	public class FormDriver
	{
		private readonly MainForm form;

		private FormDriver(MainForm form)
		{
			this.form = form;
		}

		/// <summary>
		/// Executa o teste com o formulário aberto, numa thread STA; falha se não terminar
		/// a tempo (uma MessageBox, que é modal, prenderia o teste).
		/// </summary>
		public static void Run(Action<FormDriver> teste)
		{
			Exception erro = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					using (MainForm form = new MainForm())
					{
						form.Show();
						Application.DoEvents();
						teste(new FormDriver(form));
						form.Close();
					}
				}
				catch (Exception ex)
				{
					// The exception is kept and rethrown on the test thread, because xUnit only
					// sees failures raised there.
					erro = ex;
				}
			});
			// A background thread lets the test process exit even if a modal MessageBox leaves
			// this thread stuck after the Join times out.
			thread.IsBackground = true;
			// WinForms controls and the clipboard need an STA thread.
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();

			Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "O formulário não respondeu (MessageBox aberta?).");
			if (erro != null)
			{
				throw new Exception("Falha no formulário.", erro);
			}
		}

		/// <summary>
		/// Controle do formulário pelo nome do campo.
		/// </summary>
		public T Control<T>(string nome) where T : Control
		{
			// The field is found by its designer name. A wrong name makes GetField return null and
			// fails with a NullReferenceException.
			return (T)typeof(MainForm).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		public void Type(string campo, string texto)
		{
			Control<TextBox>(campo).Text = texto;
		}

		public void SelectTab(string tabControl, int indice)
		{
			Control<TabControl>(tabControl).SelectedIndex = indice;
			Application.DoEvents();
		}

		public void Click(string botao)
		{
			Button button = Control<Button>(botao);
			// PerformClick does nothing on a disabled button, so the test would silently go on.
			Assert.True(button.Enabled, botao + " está desabilitado.");
			button.PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// Textos mostrados por uma lista.
		/// </summary>
		public string[] Items(string comboBox)
		{
			ComboBox combo = Control<ComboBox>(comboBox);
			return combo.Items.Cast<object>().Select(item => combo.GetItemText(item)).ToArray();
		}

		public void Choose(string comboBox, string texto)
		{
			// If the text is absent, IndexOf gives -1, which clears the selection instead of
			// failing.
			Control<ComboBox>(comboBox).SelectedIndex = Array.IndexOf(Items(comboBox), texto);
			Application.DoEvents();
		}

		public string Text(string controle)
		{
			return Control<Control>(controle).Text;
		}
	}
}
