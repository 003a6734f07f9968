// Substituto da biblioteca MaterialSkin, que o NuGet não serve: só o que o MainForm usa,
// cada controle construído sobre o controle Windows Forms a que se parece.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
	#region Formulário

	/// <summary>
	/// Formulário base.
	/// </summary>
	public class MaterialForm : Form
	{
	}

	#endregion

	#region Controles

	/// <summary>
	/// Botão plano.
	/// </summary>
	public class MaterialFlatButton : Button
	{
		public int Depth { get; set; }

		public MouseState MouseState { get; set; }

		public bool Primary { get; set; }
	}

	/// <summary>
	/// Rótulo.
	/// </summary>
	public class MaterialLabel : Label
	{
		public int Depth { get; set; }

		public MouseState MouseState { get; set; }
	}

	/// <summary>
	/// Caixa de texto de uma linha.
	/// </summary>
	public class MaterialSingleLineTextField : TextBox
	{
		public int Depth { get; set; }

		public MouseState MouseState { get; set; }

		public string Hint { get; set; }
	}

	/// <summary>
	/// Controle de abas.
	/// </summary>
	public class MaterialTabControl : TabControl
	{
		public int Depth { get; set; }

		public MouseState MouseState { get; set; }
	}

	/// <summary>
	/// Seletor que mostra os nomes das abas do seu controle e seleciona a aba clicada.
	/// </summary>
	public class MaterialTabSelector : Control
	{
		private MaterialTabControl baseTabControl;

		public int Depth { get; set; }

		public MouseState MouseState { get; set; }

		public MaterialTabControl BaseTabControl
		{
			get { return baseTabControl; }
			set
			{
				baseTabControl = value;
				baseTabControl.SelectedIndexChanged += (sender, e) => Invalidate();
				Invalidate();
			}
		}

		/// <summary>
		/// Largura de cada aba no seletor.
		/// </summary>
		private int TabWidth()
		{
			return Width / Math.Max(baseTabControl.TabCount, 1);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(Color.SteelBlue);
			if (baseTabControl == null)
			{
				return;
			}

			for (int i = 0; i < baseTabControl.TabCount; i++)
			{
				Rectangle area = new Rectangle(i * TabWidth(), 0, TabWidth(), Height);
				TextRenderer.DrawText(e.Graphics, baseTabControl.TabPages[i].Text.ToUpper(), Font, area,
					i == baseTabControl.SelectedIndex ? Color.White : Color.LightSteelBlue);
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (baseTabControl != null && baseTabControl.TabCount > 0)
			{
				baseTabControl.SelectedIndex = Math.Min(e.X / TabWidth(), baseTabControl.TabCount - 1);
			}
		}
	}

	#endregion
}
