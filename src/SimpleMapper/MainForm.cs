/*
 * A Windows Forms window that reads table schemas from SQL Server, MySQL or Access and generates
 * matching C# and VB.NET mapping classes. Connect checks the chosen provider's fields, stores them
 * on Shared, and binds the database list. Binding that list triggers ListTables, which fills the
 * table combo. Generate reads the selected table's fields and writes both class texts. Copy and
 * the line counter then work on whichever output tab is selected, and Shared.Provider from the
 * last successful connect decides which DAO the later steps use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TalriTro
{
	/// <summary>
	/// Classe responsável por gerar o Mapeamento
	/// </summary>
	public class MainForm : MaterialSkin.Controls.MaterialForm
	{
		#region Propriedades
		/// <summary>
		/// Designer container; Dispose releases it together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Generate button. It starts disabled, is disabled again on each connect, and is
        /// re-enabled by ListTables only when at least one table was found.
        /// </summary>
        private MaterialSkin.Controls.MaterialFlatButton tableListMaterialFlatButton;
        private System.Windows.Forms.ComboBox tableComboBox;
        private MaterialSkin.Controls.MaterialLabel materialLabel5;
        /// <summary>
        /// Database list, bound to Mapping.Database items by Name. It is disabled for Access, where
        /// there is no database to choose.
        /// </summary>
        private System.Windows.Forms.ComboBox serverComboBox;
        private MaterialSkin.Controls.MaterialLabel serverMaterialLabel;
        private MaterialSkin.Controls.MaterialFlatButton connectMaterialFlatButton;
        private MaterialSkin.Controls.MaterialSingleLineTextField pwd1MaterialSingleLineTextField;
        private MaterialSkin.Controls.MaterialSingleLineTextField user1MaterialSingleLineTextField;
        private MaterialSkin.Controls.MaterialSingleLineTextField server1MaterialSingleLineTextField;
        private MaterialSkin.Controls.MaterialLabel materialLabel3;
        private MaterialSkin.Controls.MaterialLabel materialLabel2;
        private MaterialSkin.Controls.MaterialLabel materialLabel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private MaterialSkin.Controls.MaterialFlatButton copyMaterialFlatButton;
        private MaterialSkin.Controls.MaterialFlatButton closeMaterialFlatButton;
        /// <summary>
        /// Busy label, shown before each long step and hidden again on every exit path, including
        /// validation failures and caught exceptions.
        /// </summary>
        private MaterialSkin.Controls.MaterialLabel aguardeMaterialLabel;
        /// <summary>
        /// Output tabs: index 0 holds the C# text and any other index the VB text, both for copying
        /// and for CountLines.
        /// </summary>
        private MaterialSkin.Controls.MaterialTabControl materialTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox mappingCSTextBox;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox mappingVBTextBox;
        private MaterialSkin.Controls.MaterialTabSelector materialTabSelector1;
        private MaterialSkin.Controls.MaterialTabSelector materialTabSelector2;
        /// <summary>
        /// Provider tabs, in the order SQL Server, MySql, Access; Banco maps the selected index to
        /// a Provider.
        /// </summary>
        private MaterialSkin.Controls.MaterialTabControl materialTabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// MySQL port field; the designer gives it the text "3306", so it passes the non-empty
        /// check unless cleared.
        /// </summary>
        private MaterialSkin.Controls.MaterialSingleLineTextField port2MaterialSingleLineTextField;
        private MaterialSkin.Controls.MaterialLabel materialLabel8;
        private MaterialSkin.Controls.MaterialSingleLineTextField pwd2MaterialSingleLineTextField;
        private MaterialSkin.Controls.MaterialSingleLineTextField user2MaterialSingleLineTextField;
        private MaterialSkin.Controls.MaterialSingleLineTextField server2MaterialSingleLineTextField;
        private MaterialSkin.Controls.MaterialLabel materialLabel4;
        private MaterialSkin.Controls.MaterialLabel materialLabel6;
        private MaterialSkin.Controls.MaterialLabel materialLabel7;
        private MaterialSkin.Controls.MaterialFlatButton findAccessFileMaterialFlatButton;
        private MaterialSkin.Controls.MaterialSingleLineTextField path3MaterialSingleLineTextField;
        private MaterialSkin.Controls.MaterialLabel materialLabel9;
        private MaterialSkin.Controls.MaterialLabel countLinesMaterialLabel;
		#endregion

		#region "Construtor"
		/// <summary>
		/// Construtor
		/// </summary>
		public MainForm()
		{
			// Controls must exist before the title is set and before any handler can run.
			InitializeComponent();

			// Processes pending window messages before the title text is assigned.
			Application.DoEvents();

            // Titulo
            this.Text = "Simple Mapper v" + ProductVersion
				+ "                                                                                                                               " 
				+ "contato@mapper.example";
        }
        #endregion

        #region Métodos Privados
		/// <summary>
		/// Retorna o provedor de banco selecionado
		/// </summary>
		/// <returns></returns>
		private Provider Banco()
		{
            // Index -1 (no tab selected) or any index past 2 falls to the default and is treated
            // as SQL Server.
            switch (materialTabControl2.SelectedIndex)
            {
				case 0:
					return Provider.SQLServer;
				case 1:
					return Provider.MySql;
				case 2:
					return Provider.Access;
				default:
					return Provider.SQLServer;
			}
		}
		#endregion

		#region Botões

		/// <summary>
		/// Fecha a aplicação
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CloseMaterialFlatButton_Click(object sender, EventArgs e)
        {
            // Closing the main form also triggers Dispose, which releases the designer container.
            Close();
        }

		/// <summary>
		/// Copiar a classe para o Clipboard
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CopyMaterialFlatButton_Click(object sender, EventArgs e)
        {
            string classe = "";
            // With the VB tab selected (index 1), the VB text is copied instead.
            if (materialTabControl1.SelectedIndex == 0)
            {
                classe = mappingCSTextBox.Text.Trim();
            }
            else
            {
                classe = mappingVBTextBox.Text.Trim();
            }

            // Clipboard.SetText rejects an empty string, so blank or whitespace-only output is
            // skipped.
            if (classe != string.Empty)
            {
                Clipboard.SetText(classe);
            }
        }

		/// <summary>
		/// Testa a conexão e lista os bancos.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ConnectMaterialFlatButton_Click(object sender, EventArgs e)
        {
            // Repaints the form, and DoEvents then lets the busy label appear before the
            // connection work blocks the UI thread.
            Refresh();
            aguardeMaterialLabel.Visible = true;
            Application.DoEvents();

            // Old output and the Generate button are reset first, so a failed connect leaves no
            // class from an earlier table on screen.
            tableListMaterialFlatButton.Enabled = false;
            mappingCSTextBox.Clear();
            mappingVBTextBox.Clear();
            Application.DoEvents();

            // Stays empty when no provider branch fills it, and is then bound as an empty list
            // below.
            List<Mapping.Database> listaBancos = new List<Mapping.Database>();
            try
            {
                // Each provider branch checks its own fields in order and stops at the first empty
                // one, focusing it. Values are trimmed, so whitespace-only input counts as empty.
                if (Banco() == Provider.SQLServer)
                {
                    // Verificar parâmetros
                    if (server1MaterialSingleLineTextField.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("O servidor é obrigatório!",ProductName,MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        server1MaterialSingleLineTextField.Focus();
                        aguardeMaterialLabel.Visible = false;
                        return;
                    }

                    if (user1MaterialSingleLineTextField.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("O usuário é obrigatório!", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        user1MaterialSingleLineTextField.Focus();
                        aguardeMaterialLabel.Visible = false;
                        return;
                    }

                    if (pwd1MaterialSingleLineTextField.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("A senha é obrigatória!", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        pwd1MaterialSingleLineTextField.Focus();
                        aguardeMaterialLabel.Visible = false;
                        return;
                    }

                    // Definindo o server
                    Shared.Server = server1MaterialSingleLineTextField.Text.Trim();
                    // The DAO constructors below take no arguments, so these values are written to
                    // Shared before the DAO is created.
                    Shared.User = user1MaterialSingleLineTextField.Text.Trim();
                    Shared.Pwd = pwd1MaterialSingleLineTextField.Text.Trim();

                    Shared.Provider = Provider.SQLServer;
                    // The SQL Server listing starts from the "master" database; ListTables later
                    // replaces Shared.Database with the selected name.
                    Shared.Database = "master";
                    serverComboBox.Enabled = true;

                    // Nome dos bancos
                    listaBancos = new Business.SqlServerDAO().ListDatabases();
                }

                // Checked again, not as else-if, but the tab index cannot change inside this
                // handler, so at most one branch runs.
                if (Banco() == Provider.MySql)
                {
                    // Verificar parâmetros
                    if (server2MaterialSingleLineTextField.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("O servidor é obrigatório!", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        server2MaterialSingleLineTextField.Focus();
                        aguardeMaterialLabel.Visible = false;
                        return;
                    }

                    if (user2MaterialSingleLineTextField.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("O usuário é obrigatório!", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        user2MaterialSingleLineTextField.Focus();
                        aguardeMaterialLabel.Visible = false;
                        return;
                    }

                    if (pwd2MaterialSingleLineTextField.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("A senha é obrigatória!", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        pwd2MaterialSingleLineTextField.Focus();
                        aguardeMaterialLabel.Visible = false;
                        return;
                    }

                    // MySQL is the only provider that also requires a port.
                    if (port2MaterialSingleLineTextField.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("A porta é obrigatória!", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        port2MaterialSingleLineTextField.Focus();
                        aguardeMaterialLabel.Visible = false;
                        return;
                    }

                    // Definindo o server
                    Shared.Server = server2MaterialSingleLineTextField.Text.Trim();
                    Shared.User = user2MaterialSingleLineTextField.Text.Trim();
                    Shared.Pwd = pwd2MaterialSingleLineTextField.Text.Trim();
                    Shared.Port = port2MaterialSingleLineTextField.Text.Trim();

                    Shared.Provider = Provider.MySql;
                    // The MySQL listing starts from "information_schema" until a database is
                    // picked.
                    Shared.Database = "information_schema";
                    serverComboBox.Enabled = true;

                    // Nome dos bancos
                    listaBancos = new Business.MySqlDAO().ListDatabases();
                }

                // Access needs only a file path, and unlike the server fields it is stored without
                // trimming.
                if (Banco() == Provider.Access)
                {
                    // Verificar parâmetros
                    if (path3MaterialSingleLineTextField.Text.Trim() == string.Empty)
                    {
                        MessageBox.Show("O arquivo é obrigatório!", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        path3MaterialSingleLineTextField.Focus();
                        aguardeMaterialLabel.Visible = false;
                        return;
                    }

                    // Definindo o server
                    Shared.Path = path3MaterialSingleLineTextField.Text;
                    Shared.Provider = Provider.Access;
                    // With the database combo disabled, tables are listed straight from the file,
                    // and the method returns before the database binding below.
                    serverComboBox.Enabled = false;

                    // Clear Databases
                    listaBancos.Add(new Mapping.Database
                    {
                        Name = ""
                    });

                    // Lista as tabelas
                    ListTables();

                    // This return skips the binding below, so the database combo keeps whatever it
                    // showed before.
                    aguardeMaterialLabel.Visible = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, storing or listing ends here; earlier Shared
                // values that were already set stay set.
                MessageBox.Show("Não foi possível conectar ao servidor.\n" + ex.Message, ProductName,MessageBoxButtons.OK, MessageBoxIcon.Hand);
                aguardeMaterialLabel.Visible = false;
                return;
            }

            // Data Source
            serverComboBox.DisplayMember = "Name";
            serverComboBox.ValueMember = "Name";
            // Assigning the data source changes the selected index, which raises
            // SelectedIndexChanged and runs ListTables for the first database.
            serverComboBox.DataSource = listaBancos;
            aguardeMaterialLabel.Visible = false;
        }

		/// <summary>
		/// Click's
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ServerListMaterialFlatButton_Click(object sender, EventArgs e)
        {
           
        }

		/// <summary>
		/// Lista as tabelas
		/// </summary>
		private void ListTables()
        {
            // Called by the Access connect and on each database selection change. It uses
            // Shared.Provider, not the current tab, so switching tabs without connecting again
            // keeps the old provider.
            aguardeMaterialLabel.Visible = true;
            try
            {
                List<Mapping.Table> listTables = new List<Mapping.Table>();

                // A provider that matches no case leaves the list empty, so the combo is cleared
                // and Generate is disabled.
                switch (Shared.Provider)
                {
                    case Provider.SQLServer:
                        {
                            // With no selection (for example, an empty database list) no query
                            // runs, and the empty list clears the table combo.
                            if (serverComboBox.SelectedValue != null)
                            {
                                // Banco
                                Shared.Database = serverComboBox.SelectedValue.ToString();
                                // Lista as tabelas
                                listTables = new Business.SqlServerDAO().ListTables();
                            }
                        }
                        break;

                    case Provider.MySql:
                        {
                            if (serverComboBox.SelectedValue != null)
                            {
                                // Banco
                                Shared.Database = serverComboBox.SelectedValue.ToString();
                                // Lista as tabelas
                                listTables = new Business.MySqlDAO().ListTables();
                            }
                        }
                        break;

                    case Provider.Access:
                        {
                            // Lista as tabelas
                            listTables = new Business.AccessDAO().ListTables();
                        }
                        break;
                }

                // DataSource
                tableComboBox.DisplayMember = "Name";
                tableComboBox.ValueMember = "Name";
                tableComboBox.DataSource = listTables;
                // For example, zero tables leave Generate disabled, and three tables enable it.
                tableListMaterialFlatButton.Enabled = listTables.Count > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível conectar ao servidor.\n" + ex.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                aguardeMaterialLabel.Visible = false;
                return;
            }

            // Status
            aguardeMaterialLabel.Visible = false;
        }

		/// <summary>
		/// Gera as classes de mapeamento da tabela selecionada
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TableListMaterialFlatButton_Click(object sender, EventArgs e)
        {
            // Aguardando...
            aguardeMaterialLabel.Visible = true;
            // The counter is cleared first, so a failure leaves no stale count; CountLines refills
            // it only on success.
            countLinesMaterialLabel.Text = "";
            try
            {
                // Verifica o banco
                List<Mapping.Field> listFields = new List<Mapping.Field>();

                // The table name comes from the combo's SelectedValue; a null value throws inside
                // the try, and the catch turns it into a message box.
                switch (Shared.Provider)
                {
                    case Provider.SQLServer:
                        // Lista de campos
                        listFields = new Business.SqlServerDAO().ListFields(tableComboBox.SelectedValue.ToString());
                        break;

                    case Provider.MySql:
                        // Lista de campos
                        listFields = new Business.MySqlDAO().ListFields(tableComboBox.SelectedValue.ToString());
                        break;

                    case Provider.Access:
                        // Lista de campos
                        listFields = new Business.AccessDAO().ListFields(tableComboBox.SelectedValue.ToString());
                        break;
                }

                // Gera a classe
                StringBuilder classeCS = new StringBuilder();
                StringBuilder classeVB = new StringBuilder();
                // When no fields come back, both builders stay empty and both output boxes are
                // cleared.
                if (listFields.Count > 0)
                {
                    // Nome da classe
                    string nomeClasse = new Business.GenericBusiness().ClassNameCorrect(tableComboBox.SelectedValue.ToString());

                    // Cabeçalho
                    classeCS.Append(new Business.GenericBusiness().Header("Classe responsável pelo Mapeamento", Language.Csharp));

                    // Inicio do namespace
                    classeCS.AppendLine("using System;");
                    classeCS.AppendLine("using System.Text;");
                    classeCS.AppendLine("");

                    classeCS.AppendLine("namespace Projeto.Mapping");
                    classeCS.AppendLine("{");

                    // Inicio da classe
                    classeCS.AppendLine("    /// <summary>");
                    classeCS.AppendLine("    /// Classe de mapeamento da tabela " + tableComboBox.SelectedValue.ToString() + "");
                    classeCS.AppendLine("    /// </summary>");
                    classeCS.AppendLine("    public class " + nomeClasse + "");
                    classeCS.AppendLine("    {");

                    // Gera os campos / atributos
                    foreach (var campo in listFields)
                    {
                        // Tipo do campo
                        string tipo = new Business.GenericBusiness().Type(campo.Tipo, campo.Nulo, Language.Csharp);
                        // An unmapped column type still produces a property, with a comment in
                        // place of the type, so the column appears in the output.
                        if (tipo == null)
                        {
                            tipo = "/* Tipo Não identificado */";
                        }

                        // Propriedade
                        classeCS.AppendLine("        /// <summary>");
                        classeCS.AppendLine("        /// Representa o campo " + campo.Campo + " da tabela.");
                        classeCS.AppendLine("        /// </summary>");
                        // The property name keeps the first character upper-case and lowers the
                        // rest, e.g. "USER_NAME" becomes "User_name". An empty field name throws
                        // at index 0 and is caught below.
                        classeCS.AppendLine("        public " + tipo + " " + campo.Campo[0].ToString().ToUpper() + campo.Campo.Substring(1).ToLower() + " { get; set; }");
                        classeCS.AppendLine("");
                    }

                    // Fim da classe
                    classeCS.AppendLine("    }");

                    // Fim do Namespace
                    classeCS.AppendLine("}");


                    // Mapping .NET

                    // Cabeçalho
                    classeVB.Append(new Business.GenericBusiness().Header("Classe responsável pelo Mapeamento", Language.VisualBasic));

                    // Inicio da classe
                    classeVB.AppendLine("''' <summary>");
                    classeVB.AppendLine("''' Classe de mapeamento da tabela " + tableComboBox.SelectedValue.ToString() + "");
                    classeVB.AppendLine("''' </summary>");
                    classeVB.AppendLine("Public Class " + nomeClasse + "");
                    classeVB.AppendLine("");

                    // Gera os campos / atributos
                    foreach (var campo in listFields)
                    {
                        // Tipo do campo
                        string tipo = new Business.GenericBusiness().Type(campo.Tipo, campo.Nulo, Language.VisualBasic);
                        // The VB placeholder is a bare identifier, not a comment, so it takes the
                        // position of the type after AS.
                        if (tipo == null)
                        {
                            tipo = " Não_Identificado ";
                        }

                        // Propriedade
                        classeVB.AppendLine("    ''' <summary>");
                        classeVB.AppendLine("    ''' Representa o campo " + campo.Campo + " da tabela.");
                        classeVB.AppendLine("    ''' </summary>");
                        // Uses the same naming rule as the C# property, so both outputs name every
                        // column the same way.
                        classeVB.AppendLine("    Public Property " + campo.Campo[0].ToString().ToUpper() + campo.Campo.Substring(1).ToLower() + " AS " + tipo + "");
                        classeVB.AppendLine("");
                    }

                    // Fim da classe
                    classeVB.AppendLine("End Class");
                }

                // Texto da classe
                mappingCSTextBox.Text = classeCS.ToString();
                mappingVBTextBox.Text = classeVB.ToString();

                // Contar caracteres
                CountLines();
            }
            catch (Exception ex)
            {
                // The output boxes keep the text from before this click, because they are assigned
                // only after a full successful build.
                MessageBox.Show("Não foi possível executar a ação.\n" + ex.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                aguardeMaterialLabel.Visible = false;
                return;
            }

            // Status
            aguardeMaterialLabel.Visible = false;
        }

		/// <summary>
		/// Banco
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ServerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including the one caused by binding a new list in
            // the connect handler.
            ListTables(); // Lista as Tabelas
        }

        /// <summary>
        /// Fills the Access path field from a file picker with no filter; cancelling leaves the
        /// current path unchanged.
        /// </summary>
        private void FindAccessFileMaterialFlatButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog arquivo = new OpenFileDialog();
            arquivo.Title = "Localize o arquivo Microsoft Access";

            if (arquivo.ShowDialog() == DialogResult.OK)
            {
                path3MaterialSingleLineTextField.Text = arquivo.FileName;
            }
        }
		#endregion

		#region "Métodos Complementares"
		/// <summary>
		/// Switching output tabs recounts the text now shown, so the label always matches the
		/// visible language.
		/// </summary>
		private void MaterialTabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			CountLines();
		}

		/// <summary>
		/// Counts '\n' characters rather than lines. For example, "a\nb\n" gives Linhas: 2
		/// Caracteres: 4, and because every generated line ends with AppendLine, the count equals
		/// the number of generated lines. N0 adds group separators according to the current
		/// culture.
		/// </summary>
		private void CountLines()
		{
			if (materialTabControl1.SelectedIndex == 0)
			{
				var count = this.mappingCSTextBox.Text.ToCharArray().Where(c => c == '\n').Count();
				this.countLinesMaterialLabel.Text = "Linhas: " + count.ToString("N0") +
													" Caracteres: " + mappingCSTextBox.Text.Length.ToString("N0");
			}
			else
			{
				var count = this.mappingVBTextBox.Text.ToCharArray().Where(c => c == '\n').Count();
				this.countLinesMaterialLabel.Text = "Linhas: " + count.ToString("N0") +
													" Caracteres: " + mappingVBTextBox.Text.Length.ToString("N0");
			}
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose, not from the finalizer
			// path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every control, sets its layout and wires the handlers for connect, generate,
		/// copy, close, file browse, database selection and output tab change. Each tab selector is
		/// bound to its tab control here, and layout is suspended while controls are added.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.materialTabSelector2 = new MaterialSkin.Controls.MaterialTabSelector();
			this.materialTabControl2 = new MaterialSkin.Controls.MaterialTabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.materialLabel1 = new MaterialSkin.Controls.MaterialLabel();
			this.materialLabel2 = new MaterialSkin.Controls.MaterialLabel();
			this.materialLabel3 = new MaterialSkin.Controls.MaterialLabel();
			this.server1MaterialSingleLineTextField = new MaterialSkin.Controls.MaterialSingleLineTextField();
			this.user1MaterialSingleLineTextField = new MaterialSkin.Controls.MaterialSingleLineTextField();
			this.pwd1MaterialSingleLineTextField = new MaterialSkin.Controls.MaterialSingleLineTextField();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.port2MaterialSingleLineTextField = new MaterialSkin.Controls.MaterialSingleLineTextField();
			this.materialLabel8 = new MaterialSkin.Controls.MaterialLabel();
			this.pwd2MaterialSingleLineTextField = new MaterialSkin.Controls.MaterialSingleLineTextField();
			this.user2MaterialSingleLineTextField = new MaterialSkin.Controls.MaterialSingleLineTextField();
			this.server2MaterialSingleLineTextField = new MaterialSkin.Controls.MaterialSingleLineTextField();
			this.materialLabel4 = new MaterialSkin.Controls.MaterialLabel();
			this.materialLabel6 = new MaterialSkin.Controls.MaterialLabel();
			this.materialLabel7 = new MaterialSkin.Controls.MaterialLabel();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.findAccessFileMaterialFlatButton = new MaterialSkin.Controls.MaterialFlatButton();
			this.path3MaterialSingleLineTextField = new MaterialSkin.Controls.MaterialSingleLineTextField();
			this.materialLabel9 = new MaterialSkin.Controls.MaterialLabel();
			this.aguardeMaterialLabel = new MaterialSkin.Controls.MaterialLabel();
			this.tableListMaterialFlatButton = new MaterialSkin.Controls.MaterialFlatButton();
			this.tableComboBox = new System.Windows.Forms.ComboBox();
			this.materialLabel5 = new MaterialSkin.Controls.MaterialLabel();
			this.serverComboBox = new System.Windows.Forms.ComboBox();
			this.serverMaterialLabel = new MaterialSkin.Controls.MaterialLabel();
			this.connectMaterialFlatButton = new MaterialSkin.Controls.MaterialFlatButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.copyMaterialFlatButton = new MaterialSkin.Controls.MaterialFlatButton();
			this.closeMaterialFlatButton = new MaterialSkin.Controls.MaterialFlatButton();
			this.materialTabControl1 = new MaterialSkin.Controls.MaterialTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.mappingCSTextBox = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.mappingVBTextBox = new System.Windows.Forms.TextBox();
			this.materialTabSelector1 = new MaterialSkin.Controls.MaterialTabSelector();
			this.countLinesMaterialLabel = new MaterialSkin.Controls.MaterialLabel();
			this.panel1.SuspendLayout();
			this.materialTabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.materialTabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.Controls.Add(this.materialTabSelector2);
			this.panel1.Controls.Add(this.materialTabControl2);
			this.panel1.Controls.Add(this.aguardeMaterialLabel);
			this.panel1.Controls.Add(this.tableListMaterialFlatButton);
			this.panel1.Controls.Add(this.tableComboBox);
			this.panel1.Controls.Add(this.materialLabel5);
			this.panel1.Controls.Add(this.serverComboBox);
			this.panel1.Controls.Add(this.serverMaterialLabel);
			this.panel1.Controls.Add(this.connectMaterialFlatButton);
			this.panel1.Location = new System.Drawing.Point(1, 64);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(879, 144);
			this.panel1.TabIndex = 0;
			// 
			// materialTabSelector2
			// 
			this.materialTabSelector2.BaseTabControl = this.materialTabControl2;
			this.materialTabSelector2.Depth = 0;
			this.materialTabSelector2.Location = new System.Drawing.Point(0, 0);
			this.materialTabSelector2.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialTabSelector2.Name = "materialTabSelector2";
			this.materialTabSelector2.Size = new System.Drawing.Size(335, 26);
			this.materialTabSelector2.TabIndex = 3;
			this.materialTabSelector2.Text = "materialTabSelector2";
			// 
			// materialTabControl2
			// 
			this.materialTabControl2.Controls.Add(this.tabPage3);
			this.materialTabControl2.Controls.Add(this.tabPage4);
			this.materialTabControl2.Controls.Add(this.tabPage5);
			this.materialTabControl2.Depth = 0;
			this.materialTabControl2.Location = new System.Drawing.Point(1, 28);
			this.materialTabControl2.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialTabControl2.Name = "materialTabControl2";
			this.materialTabControl2.SelectedIndex = 0;
			this.materialTabControl2.Size = new System.Drawing.Size(591, 71);
			this.materialTabControl2.TabIndex = 1;
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage3.Controls.Add(this.materialLabel1);
			this.tabPage3.Controls.Add(this.materialLabel2);
			this.tabPage3.Controls.Add(this.materialLabel3);
			this.tabPage3.Controls.Add(this.server1MaterialSingleLineTextField);
			this.tabPage3.Controls.Add(this.user1MaterialSingleLineTextField);
			this.tabPage3.Controls.Add(this.pwd1MaterialSingleLineTextField);
			this.tabPage3.ForeColor = System.Drawing.Color.DimGray;
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(583, 45);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "SQL Server";
			// 
			// materialLabel1
			// 
			this.materialLabel1.AutoSize = true;
			this.materialLabel1.Depth = 0;
			this.materialLabel1.Font = new System.Drawing.Font("Roboto", 11F);
			this.materialLabel1.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.materialLabel1.Location = new System.Drawing.Point(6, 3);
			this.materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialLabel1.Name = "materialLabel1";
			this.materialLabel1.Size = new System.Drawing.Size(64, 19);
			this.materialLabel1.TabIndex = 0;
			this.materialLabel1.Text = "Servidor";
			// 
			// materialLabel2
			// 
			this.materialLabel2.AutoSize = true;
			this.materialLabel2.Depth = 0;
			this.materialLabel2.Font = new System.Drawing.Font("Roboto", 11F);
			this.materialLabel2.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.materialLabel2.Location = new System.Drawing.Point(207, 3);
			this.materialLabel2.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialLabel2.Name = "materialLabel2";
			this.materialLabel2.Size = new System.Drawing.Size(61, 19);
			this.materialLabel2.TabIndex = 1;
			this.materialLabel2.Text = "Usuário";
			// 
			// materialLabel3
			// 
			this.materialLabel3.AutoSize = true;
			this.materialLabel3.Depth = 0;
			this.materialLabel3.Font = new System.Drawing.Font("Roboto", 11F);
			this.materialLabel3.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.materialLabel3.Location = new System.Drawing.Point(320, 3);
			this.materialLabel3.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialLabel3.Name = "materialLabel3";
			this.materialLabel3.Size = new System.Drawing.Size(50, 19);
			this.materialLabel3.TabIndex = 2;
			this.materialLabel3.Text = "Senha";
			// 
			// server1MaterialSingleLineTextField
			// 
			this.server1MaterialSingleLineTextField.BackColor = System.Drawing.Color.White;
			this.server1MaterialSingleLineTextField.Depth = 0;
			this.server1MaterialSingleLineTextField.Hint = "";
			this.server1MaterialSingleLineTextField.Location = new System.Drawing.Point(10, 21);
			this.server1MaterialSingleLineTextField.MouseState = MaterialSkin.MouseState.HOVER;
			this.server1MaterialSingleLineTextField.Name = "server1MaterialSingleLineTextField";
			this.server1MaterialSingleLineTextField.PasswordChar = '\0';
			this.server1MaterialSingleLineTextField.SelectedText = "";
			this.server1MaterialSingleLineTextField.SelectionLength = 0;
			this.server1MaterialSingleLineTextField.SelectionStart = 0;
			this.server1MaterialSingleLineTextField.Size = new System.Drawing.Size(188, 23);
			this.server1MaterialSingleLineTextField.TabIndex = 0;
			this.server1MaterialSingleLineTextField.TabStop = false;
			this.server1MaterialSingleLineTextField.UseSystemPasswordChar = false;
			// 
			// user1MaterialSingleLineTextField
			// 
			this.user1MaterialSingleLineTextField.BackColor = System.Drawing.Color.White;
			this.user1MaterialSingleLineTextField.Depth = 0;
			this.user1MaterialSingleLineTextField.Hint = "";
			this.user1MaterialSingleLineTextField.Location = new System.Drawing.Point(211, 21);
			this.user1MaterialSingleLineTextField.MouseState = MaterialSkin.MouseState.HOVER;
			this.user1MaterialSingleLineTextField.Name = "user1MaterialSingleLineTextField";
			this.user1MaterialSingleLineTextField.PasswordChar = '\0';
			this.user1MaterialSingleLineTextField.SelectedText = "";
			this.user1MaterialSingleLineTextField.SelectionLength = 0;
			this.user1MaterialSingleLineTextField.SelectionStart = 0;
			this.user1MaterialSingleLineTextField.Size = new System.Drawing.Size(107, 23);
			this.user1MaterialSingleLineTextField.TabIndex = 1;
			this.user1MaterialSingleLineTextField.TabStop = false;
			this.user1MaterialSingleLineTextField.UseSystemPasswordChar = false;
			// 
			// pwd1MaterialSingleLineTextField
			// 
			this.pwd1MaterialSingleLineTextField.BackColor = System.Drawing.Color.White;
			this.pwd1MaterialSingleLineTextField.Depth = 0;
			this.pwd1MaterialSingleLineTextField.Hint = "";
			this.pwd1MaterialSingleLineTextField.Location = new System.Drawing.Point(324, 21);
			this.pwd1MaterialSingleLineTextField.MouseState = MaterialSkin.MouseState.HOVER;
			this.pwd1MaterialSingleLineTextField.Name = "pwd1MaterialSingleLineTextField";
			this.pwd1MaterialSingleLineTextField.PasswordChar = '*';
			this.pwd1MaterialSingleLineTextField.SelectedText = "";
			this.pwd1MaterialSingleLineTextField.SelectionLength = 0;
			this.pwd1MaterialSingleLineTextField.SelectionStart = 0;
			this.pwd1MaterialSingleLineTextField.Size = new System.Drawing.Size(107, 23);
			this.pwd1MaterialSingleLineTextField.TabIndex = 2;
			this.pwd1MaterialSingleLineTextField.TabStop = false;
			this.pwd1MaterialSingleLineTextField.UseSystemPasswordChar = false;
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage4.Controls.Add(this.port2MaterialSingleLineTextField);
			this.tabPage4.Controls.Add(this.materialLabel8);
			this.tabPage4.Controls.Add(this.pwd2MaterialSingleLineTextField);
			this.tabPage4.Controls.Add(this.user2MaterialSingleLineTextField);
			this.tabPage4.Controls.Add(this.server2MaterialSingleLineTextField);
			this.tabPage4.Controls.Add(this.materialLabel4);
			this.tabPage4.Controls.Add(this.materialLabel6);
			this.tabPage4.Controls.Add(this.materialLabel7);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(583, 45);
			this.tabPage4.TabIndex = 1;
			this.tabPage4.Text = "MySql";
			// 
			// port2MaterialSingleLineTextField
			// 
			this.port2MaterialSingleLineTextField.BackColor = System.Drawing.Color.White;
			this.port2MaterialSingleLineTextField.Depth = 0;
			this.port2MaterialSingleLineTextField.Hint = "";
			this.port2MaterialSingleLineTextField.Location = new System.Drawing.Point(437, 21);
			this.port2MaterialSingleLineTextField.MouseState = MaterialSkin.MouseState.HOVER;
			this.port2MaterialSingleLineTextField.Name = "port2MaterialSingleLineTextField";
			this.port2MaterialSingleLineTextField.PasswordChar = '\0';
			this.port2MaterialSingleLineTextField.SelectedText = "";
			this.port2MaterialSingleLineTextField.SelectionLength = 0;
			this.port2MaterialSingleLineTextField.SelectionStart = 0;
			this.port2MaterialSingleLineTextField.Size = new System.Drawing.Size(107, 23);
			this.port2MaterialSingleLineTextField.TabIndex = 6;
			this.port2MaterialSingleLineTextField.TabStop = false;
			this.port2MaterialSingleLineTextField.Text = "3306";
			this.port2MaterialSingleLineTextField.UseSystemPasswordChar = false;
			// 
			// materialLabel8
			// 
			this.materialLabel8.AutoSize = true;
			this.materialLabel8.Depth = 0;
			this.materialLabel8.Font = new System.Drawing.Font("Roboto", 11F);
			this.materialLabel8.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.materialLabel8.Location = new System.Drawing.Point(437, 3);
			this.materialLabel8.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialLabel8.Name = "materialLabel8";
			this.materialLabel8.Size = new System.Drawing.Size(45, 19);
			this.materialLabel8.TabIndex = 14;
			this.materialLabel8.Text = "Porta";
			// 
			// pwd2MaterialSingleLineTextField
			// 
			this.pwd2MaterialSingleLineTextField.Depth = 0;
			this.pwd2MaterialSingleLineTextField.Hint = "";
			this.pwd2MaterialSingleLineTextField.Location = new System.Drawing.Point(324, 21);
			this.pwd2MaterialSingleLineTextField.MouseState = MaterialSkin.MouseState.HOVER;
			this.pwd2MaterialSingleLineTextField.Name = "pwd2MaterialSingleLineTextField";
			this.pwd2MaterialSingleLineTextField.PasswordChar = '*';
			this.pwd2MaterialSingleLineTextField.SelectedText = "";
			this.pwd2MaterialSingleLineTextField.SelectionLength = 0;
			this.pwd2MaterialSingleLineTextField.SelectionStart = 0;
			this.pwd2MaterialSingleLineTextField.Size = new System.Drawing.Size(107, 23);
			this.pwd2MaterialSingleLineTextField.TabIndex = 5;
			this.pwd2MaterialSingleLineTextField.TabStop = false;
			this.pwd2MaterialSingleLineTextField.UseSystemPasswordChar = false;
			// 
			// user2MaterialSingleLineTextField
			// 
			this.user2MaterialSingleLineTextField.Depth = 0;
			this.user2MaterialSingleLineTextField.Hint = "";
			this.user2MaterialSingleLineTextField.Location = new System.Drawing.Point(211, 21);
			this.user2MaterialSingleLineTextField.MouseState = MaterialSkin.MouseState.HOVER;
			this.user2MaterialSingleLineTextField.Name = "user2MaterialSingleLineTextField";
			this.user2MaterialSingleLineTextField.PasswordChar = '\0';
			this.user2MaterialSingleLineTextField.SelectedText = "";
			this.user2MaterialSingleLineTextField.SelectionLength = 0;
			this.user2MaterialSingleLineTextField.SelectionStart = 0;
			this.user2MaterialSingleLineTextField.Size = new System.Drawing.Size(107, 23);
			this.user2MaterialSingleLineTextField.TabIndex = 4;
			this.user2MaterialSingleLineTextField.TabStop = false;
			this.user2MaterialSingleLineTextField.UseSystemPasswordChar = false;
			// 
			// server2MaterialSingleLineTextField
			// 
			this.server2MaterialSingleLineTextField.Depth = 0;
			this.server2MaterialSingleLineTextField.Hint = "";
			this.server2MaterialSingleLineTextField.Location = new System.Drawing.Point(10, 21);
			this.server2MaterialSingleLineTextField.MouseState = MaterialSkin.MouseState.HOVER;
			this.server2MaterialSingleLineTextField.Name = "server2MaterialSingleLineTextField";
			this.server2MaterialSingleLineTextField.PasswordChar = '\0';
			this.server2MaterialSingleLineTextField.SelectedText = "";
			this.server2MaterialSingleLineTextField.SelectionLength = 0;
			this.server2MaterialSingleLineTextField.SelectionStart = 0;
			this.server2MaterialSingleLineTextField.Size = new System.Drawing.Size(188, 23);
			this.server2MaterialSingleLineTextField.TabIndex = 3;
			this.server2MaterialSingleLineTextField.TabStop = false;
			this.server2MaterialSingleLineTextField.UseSystemPasswordChar = false;
			// 
			// materialLabel4
			// 
			this.materialLabel4.AutoSize = true;
			this.materialLabel4.Depth = 0;
			this.materialLabel4.Font = new System.Drawing.Font("Roboto", 11F);
			this.materialLabel4.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.materialLabel4.Location = new System.Drawing.Point(6, 3);
			this.materialLabel4.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialLabel4.Name = "materialLabel4";
			this.materialLabel4.Size = new System.Drawing.Size(64, 19);
			this.materialLabel4.TabIndex = 3;
			this.materialLabel4.Text = "Servidor";
			// 
			// materialLabel6
			// 
			this.materialLabel6.AutoSize = true;
			this.materialLabel6.Depth = 0;
			this.materialLabel6.Font = new System.Drawing.Font("Roboto", 11F);
			this.materialLabel6.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.materialLabel6.Location = new System.Drawing.Point(207, 3);
			this.materialLabel6.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialLabel6.Name = "materialLabel6";
			this.materialLabel6.Size = new System.Drawing.Size(61, 19);
			this.materialLabel6.TabIndex = 4;
			this.materialLabel6.Text = "Usuário";
			// 
			// materialLabel7
			// 
			this.materialLabel7.AutoSize = true;
			this.materialLabel7.Depth = 0;
			this.materialLabel7.Font = new System.Drawing.Font("Roboto", 11F);
			this.materialLabel7.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.materialLabel7.Location = new System.Drawing.Point(320, 3);
			this.materialLabel7.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialLabel7.Name = "materialLabel7";
			this.materialLabel7.Size = new System.Drawing.Size(50, 19);
			this.materialLabel7.TabIndex = 5;
			this.materialLabel7.Text = "Senha";
			// 
			// tabPage5
			// 
			this.tabPage5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage5.Controls.Add(this.findAccessFileMaterialFlatButton);
			this.tabPage5.Controls.Add(this.path3MaterialSingleLineTextField);
			this.tabPage5.Controls.Add(this.materialLabel9);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(583, 45);
			this.tabPage5.TabIndex = 2;
			this.tabPage5.Text = "Access";
			// 
			// findAccessFileMaterialFlatButton
			// 
			this.findAccessFileMaterialFlatButton.AutoSize = true;
			this.findAccessFileMaterialFlatButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.findAccessFileMaterialFlatButton.Depth = 0;
			this.findAccessFileMaterialFlatButton.Location = new System.Drawing.Point(345, 15);
			this.findAccessFileMaterialFlatButton.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.findAccessFileMaterialFlatButton.MouseState = MaterialSkin.MouseState.HOVER;
			this.findAccessFileMaterialFlatButton.Name = "findAccessFileMaterialFlatButton";
			this.findAccessFileMaterialFlatButton.Primary = false;
			this.findAccessFileMaterialFlatButton.Size = new System.Drawing.Size(83, 36);
			this.findAccessFileMaterialFlatButton.TabIndex = 8;
			this.findAccessFileMaterialFlatButton.TabStop = false;
			this.findAccessFileMaterialFlatButton.Text = "Procurar";
			this.findAccessFileMaterialFlatButton.UseVisualStyleBackColor = true;
			this.findAccessFileMaterialFlatButton.Click += new System.EventHandler(this.FindAccessFileMaterialFlatButton_Click);
			// 
			// path3MaterialSingleLineTextField
			// 
			this.path3MaterialSingleLineTextField.Depth = 0;
			this.path3MaterialSingleLineTextField.Hint = "";
			this.path3MaterialSingleLineTextField.Location = new System.Drawing.Point(8, 21);
			this.path3MaterialSingleLineTextField.MouseState = MaterialSkin.MouseState.HOVER;
			this.path3MaterialSingleLineTextField.Name = "path3MaterialSingleLineTextField";
			this.path3MaterialSingleLineTextField.PasswordChar = '\0';
			this.path3MaterialSingleLineTextField.SelectedText = "";
			this.path3MaterialSingleLineTextField.SelectionLength = 0;
			this.path3MaterialSingleLineTextField.SelectionStart = 0;
			this.path3MaterialSingleLineTextField.Size = new System.Drawing.Size(330, 23);
			this.path3MaterialSingleLineTextField.TabIndex = 7;
			this.path3MaterialSingleLineTextField.TabStop = false;
			this.path3MaterialSingleLineTextField.UseSystemPasswordChar = false;
			// 
			// materialLabel9
			// 
			this.materialLabel9.AutoSize = true;
			this.materialLabel9.Depth = 0;
			this.materialLabel9.Font = new System.Drawing.Font("Roboto", 11F);
			this.materialLabel9.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.materialLabel9.Location = new System.Drawing.Point(4, 3);
			this.materialLabel9.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialLabel9.Name = "materialLabel9";
			this.materialLabel9.Size = new System.Drawing.Size(69, 19);
			this.materialLabel9.TabIndex = 14;
			this.materialLabel9.Text = "Caminho";
			// 
			// aguardeMaterialLabel
			// 
			this.aguardeMaterialLabel.AutoSize = true;
			this.aguardeMaterialLabel.Depth = 0;
			this.aguardeMaterialLabel.Font = new System.Drawing.Font("Roboto", 11F);
			this.aguardeMaterialLabel.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.aguardeMaterialLabel.Location = new System.Drawing.Point(700, 111);
			this.aguardeMaterialLabel.MouseState = MaterialSkin.MouseState.HOVER;
			this.aguardeMaterialLabel.Name = "aguardeMaterialLabel";
			this.aguardeMaterialLabel.Size = new System.Drawing.Size(169, 19);
			this.aguardeMaterialLabel.TabIndex = 11;
			this.aguardeMaterialLabel.Text = "Aguarde... executando...";
			this.aguardeMaterialLabel.Visible = false;
			// 
			// tableListMaterialFlatButton
			// 
			this.tableListMaterialFlatButton.AutoSize = true;
			this.tableListMaterialFlatButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableListMaterialFlatButton.Depth = 0;
			this.tableListMaterialFlatButton.Enabled = false;
			this.tableListMaterialFlatButton.Location = new System.Drawing.Point(489, 105);
			this.tableListMaterialFlatButton.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.tableListMaterialFlatButton.MouseState = MaterialSkin.MouseState.HOVER;
			this.tableListMaterialFlatButton.Name = "tableListMaterialFlatButton";
			this.tableListMaterialFlatButton.Primary = false;
			this.tableListMaterialFlatButton.Size = new System.Drawing.Size(55, 36);
			this.tableListMaterialFlatButton.TabIndex = 9;
			this.tableListMaterialFlatButton.TabStop = false;
			this.tableListMaterialFlatButton.Text = "Gerar";
			this.tableListMaterialFlatButton.UseVisualStyleBackColor = true;
			this.tableListMaterialFlatButton.Click += new System.EventHandler(this.TableListMaterialFlatButton_Click);
			// 
			// tableComboBox
			// 
			this.tableComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tableComboBox.FormattingEnabled = true;
			this.tableComboBox.Location = new System.Drawing.Point(295, 118);
			this.tableComboBox.Name = "tableComboBox";
			this.tableComboBox.Size = new System.Drawing.Size(188, 21);
			this.tableComboBox.TabIndex = 8;
			// 
			// materialLabel5
			// 
			this.materialLabel5.AutoSize = true;
			this.materialLabel5.Depth = 0;
			this.materialLabel5.Font = new System.Drawing.Font("Roboto", 11F);
			this.materialLabel5.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.materialLabel5.Location = new System.Drawing.Point(291, 96);
			this.materialLabel5.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialLabel5.Name = "materialLabel5";
			this.materialLabel5.Size = new System.Drawing.Size(54, 19);
			this.materialLabel5.TabIndex = 10;
			this.materialLabel5.Text = "Tabela";
			// 
			// serverComboBox
			// 
			this.serverComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.serverComboBox.FormattingEnabled = true;
			this.serverComboBox.Location = new System.Drawing.Point(11, 118);
			this.serverComboBox.Name = "serverComboBox";
			this.serverComboBox.Size = new System.Drawing.Size(278, 21);
			this.serverComboBox.TabIndex = 7;
			this.serverComboBox.SelectedIndexChanged += new System.EventHandler(this.ServerComboBox_SelectedIndexChanged);
			// 
			// serverMaterialLabel
			// 
			this.serverMaterialLabel.AutoSize = true;
			this.serverMaterialLabel.Depth = 0;
			this.serverMaterialLabel.Font = new System.Drawing.Font("Roboto", 11F);
			this.serverMaterialLabel.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.serverMaterialLabel.Location = new System.Drawing.Point(7, 96);
			this.serverMaterialLabel.MouseState = MaterialSkin.MouseState.HOVER;
			this.serverMaterialLabel.Name = "serverMaterialLabel";
			this.serverMaterialLabel.Size = new System.Drawing.Size(118, 19);
			this.serverMaterialLabel.TabIndex = 7;
			this.serverMaterialLabel.Text = "Banco de Dados";
			// 
			// connectMaterialFlatButton
			// 
			this.connectMaterialFlatButton.AutoSize = true;
			this.connectMaterialFlatButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.connectMaterialFlatButton.Depth = 0;
			this.connectMaterialFlatButton.Location = new System.Drawing.Point(599, 53);
			this.connectMaterialFlatButton.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.connectMaterialFlatButton.MouseState = MaterialSkin.MouseState.HOVER;
			this.connectMaterialFlatButton.Name = "connectMaterialFlatButton";
			this.connectMaterialFlatButton.Primary = false;
			this.connectMaterialFlatButton.Size = new System.Drawing.Size(83, 36);
			this.connectMaterialFlatButton.TabIndex = 6;
			this.connectMaterialFlatButton.TabStop = false;
			this.connectMaterialFlatButton.Text = "Conectar";
			this.connectMaterialFlatButton.UseVisualStyleBackColor = true;
			this.connectMaterialFlatButton.Click += new System.EventHandler(this.ConnectMaterialFlatButton_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.countLinesMaterialLabel);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 527);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(874, 48);
			this.panel2.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.copyMaterialFlatButton);
			this.panel3.Controls.Add(this.closeMaterialFlatButton);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(510, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(364, 48);
			this.panel3.TabIndex = 14;
			// 
			// copyMaterialFlatButton
			// 
			this.copyMaterialFlatButton.AutoSize = true;
			this.copyMaterialFlatButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.copyMaterialFlatButton.Depth = 0;
			this.copyMaterialFlatButton.Location = new System.Drawing.Point(19, 6);
			this.copyMaterialFlatButton.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.copyMaterialFlatButton.MouseState = MaterialSkin.MouseState.HOVER;
			this.copyMaterialFlatButton.Name = "copyMaterialFlatButton";
			this.copyMaterialFlatButton.Primary = false;
			this.copyMaterialFlatButton.Size = new System.Drawing.Size(269, 36);
			this.copyMaterialFlatButton.TabIndex = 0;
			this.copyMaterialFlatButton.Text = "Copiar para área de transferência";
			this.copyMaterialFlatButton.UseVisualStyleBackColor = true;
			this.copyMaterialFlatButton.Click += new System.EventHandler(this.CopyMaterialFlatButton_Click);
			// 
			// closeMaterialFlatButton
			// 
			this.closeMaterialFlatButton.AutoSize = true;
			this.closeMaterialFlatButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.closeMaterialFlatButton.Depth = 0;
			this.closeMaterialFlatButton.Location = new System.Drawing.Point(296, 6);
			this.closeMaterialFlatButton.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.closeMaterialFlatButton.MouseState = MaterialSkin.MouseState.HOVER;
			this.closeMaterialFlatButton.Name = "closeMaterialFlatButton";
			this.closeMaterialFlatButton.Primary = false;
			this.closeMaterialFlatButton.Size = new System.Drawing.Size(64, 36);
			this.closeMaterialFlatButton.TabIndex = 1;
			this.closeMaterialFlatButton.Text = "Fechar";
			this.closeMaterialFlatButton.UseVisualStyleBackColor = true;
			this.closeMaterialFlatButton.Click += new System.EventHandler(this.CloseMaterialFlatButton_Click);
			// 
			// materialTabControl1
			// 
			this.materialTabControl1.Controls.Add(this.tabPage1);
			this.materialTabControl1.Controls.Add(this.tabPage2);
			this.materialTabControl1.Depth = 0;
			this.materialTabControl1.Font = new System.Drawing.Font("Consolas", 9.75F);
			this.materialTabControl1.Location = new System.Drawing.Point(0, 234);
			this.materialTabControl1.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialTabControl1.Name = "materialTabControl1";
			this.materialTabControl1.SelectedIndex = 0;
			this.materialTabControl1.Size = new System.Drawing.Size(871, 290);
			this.materialTabControl1.TabIndex = 2;
			this.materialTabControl1.SelectedIndexChanged += new System.EventHandler(this.MaterialTabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.mappingCSTextBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(863, 262);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Mapping C#";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// mappingCSTextBox
			// 
			this.mappingCSTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mappingCSTextBox.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.mappingCSTextBox.Location = new System.Drawing.Point(3, 3);
			this.mappingCSTextBox.Multiline = true;
			this.mappingCSTextBox.Name = "mappingCSTextBox";
			this.mappingCSTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.mappingCSTextBox.Size = new System.Drawing.Size(857, 256);
			this.mappingCSTextBox.TabIndex = 2;
			this.mappingCSTextBox.TabStop = false;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.mappingVBTextBox);
			this.tabPage2.Location = new System.Drawing.Point(4, 24);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(863, 262);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Mapping VB";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// mappingVBTextBox
			// 
			this.mappingVBTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mappingVBTextBox.Location = new System.Drawing.Point(3, 3);
			this.mappingVBTextBox.Multiline = true;
			this.mappingVBTextBox.Name = "mappingVBTextBox";
			this.mappingVBTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.mappingVBTextBox.Size = new System.Drawing.Size(857, 256);
			this.mappingVBTextBox.TabIndex = 3;
			// 
			// materialTabSelector1
			// 
			this.materialTabSelector1.BaseTabControl = this.materialTabControl1;
			this.materialTabSelector1.Depth = 0;
			this.materialTabSelector1.Location = new System.Drawing.Point(3, 212);
			this.materialTabSelector1.MouseState = MaterialSkin.MouseState.HOVER;
			this.materialTabSelector1.Name = "materialTabSelector1";
			this.materialTabSelector1.Size = new System.Drawing.Size(258, 23);
			this.materialTabSelector1.TabIndex = 3;
			this.materialTabSelector1.Text = "materialTabSelector1";
			// 
			// countLinesMaterialLabel
			// 
			this.countLinesMaterialLabel.Depth = 0;
			this.countLinesMaterialLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.countLinesMaterialLabel.Font = new System.Drawing.Font("Consolas", 9F);
			this.countLinesMaterialLabel.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.countLinesMaterialLabel.Location = new System.Drawing.Point(0, 0);
			this.countLinesMaterialLabel.MouseState = MaterialSkin.MouseState.HOVER;
			this.countLinesMaterialLabel.Name = "countLinesMaterialLabel";
			this.countLinesMaterialLabel.Size = new System.Drawing.Size(504, 48);
			this.countLinesMaterialLabel.TabIndex = 15;
			this.countLinesMaterialLabel.Text = "...";
			this.countLinesMaterialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(874, 575);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.materialTabSelector1);
			this.Controls.Add(this.materialTabControl1);
			this.Controls.Add(this.panel2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.materialTabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.materialTabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
