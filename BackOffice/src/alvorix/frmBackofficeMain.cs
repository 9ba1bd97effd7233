/*
 * A Windows Forms MDI main window that loads database connection data, shows it in the status bar,
 * and opens the other screens from toolbar buttons. The connection data lives in the static field
 * backofficemodule.connectdata: the Load handler restores it from saved settings, and the Open
 * button replaces it with the contents of a chosen text file. Encrypt and Decrypt hold that file's
 * contents in encrypted form. Most toolbar handlers do nothing while connectdata is empty. They
 * either open a child form inside this window or set up a Main object with DoSetLEG and then
 * DoSetConnectdata before starting a setup screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using Cassysdotnet;
using Microsoft.VisualBasic;


namespace alvorix
{
    public class frmBackofficeMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds designer-created components so that Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.ToolStrip ToolStrip1;
        internal System.Windows.Forms.ToolStripButton btOpen;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        /// <summary>
        /// Shows the current connection data in plain text after each successful load or open.
        /// </summary>
        internal System.Windows.Forms.ToolStripStatusLabel lblconnection;
        internal System.Windows.Forms.ToolStripButton btProducten;
        internal System.Windows.Forms.ToolStripButton btIncome;
        internal System.Windows.Forms.ToolStripButton bttva;
        internal System.Windows.Forms.ToolStripButton btchangeprice;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton btExit;
        internal System.Windows.Forms.ToolStripButton btZ;
        internal System.Windows.Forms.ToolStripButton btSetupProducts;
        internal System.Windows.Forms.ToolStripButton btUsers;
        internal System.Windows.Forms.ToolStripButton btTables;
        internal System.Windows.Forms.ToolStripButton btMoneyCount;
        internal System.Windows.Forms.ToolStripButton btchangePayment;
        /// <summary>
        /// This button is hidden and has no Click handler; ToolStripButton1_Click is attached to
        /// btOpen instead.
        /// </summary>
        internal System.Windows.Forms.ToolStripButton ToolStripButton1;
        internal System.Windows.Forms.ToolStripButton ToolStripButton2;
        internal System.Windows.Forms.ToolStripButton ToolStripButton3;

        public frmBackofficeMain()
        {
            InitializeComponent();
            this.Load += frmBackofficeMain_Load;
        }

        /// <summary>
        /// Handles btOpen. If the chosen file no longer exists, the earlier connectdata value is
        /// kept and still goes through the encrypt-or-decrypt branch below.
        /// </summary>
        private void ToolStripButton1_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openfile = new System.Windows.Forms.OpenFileDialog();
            openfile.Filter = "Cassys R startup|*.txt";
            var result = openfile.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                var filen = openfile.FileName;
                if (My.MyProject.Computer.FileSystem.FileExists(filen))
                {
                    try
                    {
                        // Reads the whole file as one string; a read failure shows the error and
                        // leaves the settings and database untouched.
                        var sr = new StreamReader(filen);
                        backofficemodule.connectdata = sr.ReadToEnd();
                        sr.Close();
                    }
                    catch (Exception err)
                    {
                        Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(err);
                        Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                        MessageBox.Show(this, err.Message);
                        return;
                    }
                }
                // Text starting with "server" (case-insensitive, leading whitespace ignored)
                // counts as plain connection data. It is then rewritten to the file in encrypted
                // form, while connectdata keeps the plain text. Any other text is decrypted, and a
                // failed decrypt leaves connectdata as "".
                if (backofficemodule.connectdata.TrimStart().StartsWith("server", StringComparison.OrdinalIgnoreCase) != false)
                {
                    //If there is no encryption the add it to the file for the next time when startup
                    var file = Encrypt(backofficemodule.connectdata);
                    var sw = new StreamWriter(filen);
                    // WriteLine adds a line break after the Base64 text; Convert.FromBase64String
                    // ignores such whitespace when the file is read back.
                    sw.WriteLine(file);
                    sw.Close();

                }
                else
                {
                    //Decrypt the startupfile
                    backofficemodule.connectdata = Decrypt(backofficemodule.connectdata);
                }
                // Saves the connection data so the Load handler can restore it at the next start;
                // InitDB runs only after connectdata is set.
                My.MySettingsProperty.Settings.connectdata = backofficemodule.connectdata;
                lblconnection.Text = backofficemodule.connectdata;
                alvorix.backofficemodule.InitDB();
            }
        }

        /// <summary>
        /// A failure while reading the setting falls back to "", so the form still opens without a
        /// connection and the guarded buttons stay inactive.
        /// </summary>
        private void frmBackofficeMain_Load(object sender, System.EventArgs e)
        {
            try
            {
                backofficemodule.connectdata = My.MySettingsProperty.Settings.connectdata;
            }
            catch (Exception err)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(err);
                backofficemodule.connectdata = "";
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            if (backofficemodule.connectdata.Length > 0)
            {
                lblconnection.Text = backofficemodule.connectdata;
                alvorix.backofficemodule.InitDB();
            }
        }
        /// <summary>
        /// Encrypts the text with AES and returns it as Base64. The text is first encoded as
        /// UTF-16, so 10 characters become 20 bytes. AES padding rounds that up to 32 bytes, which
        /// gives 44 Base64 characters.
        /// </summary>
        public string Encrypt(string clearText)
        {
            var EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
            var clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
            using (System.Security.Cryptography.Aes encryptor = Aes.Create())
            {
                // The password and salt are fixed, so every call derives the same key and IV, and
                // Decrypt can rebuild them the same way.
                var pdb = new System.Security.Cryptography.Rfc2898DeriveBytes(EncryptionKey, new byte[] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00});
                // Key and IV come from one derived byte stream: the first 32 bytes form the
                // 256-bit key and the next 16 form the IV. Decrypt must request them in the same
                // order and sizes.
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (var ms = new MemoryStream())
                {
                    using (var cs = new CryptoStream(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(clearBytes, 0, clearBytes.Length);
                        // Closing the CryptoStream writes the final padded block into ms; reading
                        // ms before this would lose the last block.
                        cs.Close();
                    }
                    clearText = System.Convert.ToBase64String(ms.ToArray());
                }
            }
            return clearText;
        }

        /// <summary>
        /// Reverses Encrypt using the same password, salt and key/IV derivation, then decodes the
        /// bytes as UTF-16. Any failure, such as invalid Base64, the wrong key or bad padding, is
        /// caught, and "" is returned.
        /// </summary>
        public string Decrypt(string cipherText)
        {
            try
            {
                var EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";

                var cipherBytes = System.Convert.FromBase64String(cipherText);
                using (System.Security.Cryptography.Aes encryptor = Aes.Create())
                {
                    var pdb = new System.Security.Cryptography.Rfc2898DeriveBytes(EncryptionKey, new byte[] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00});
                    encryptor.Key = pdb.GetBytes(32);
                    encryptor.IV = pdb.GetBytes(16);
                    using (var ms = new MemoryStream())
                    {
                        using (var cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            cs.Write(cipherBytes, 0, cipherBytes.Length);
                            cs.Close();
                        }
                        cipherText = System.Text.Encoding.Unicode.GetString(ms.ToArray());
                    }
                }
                return cipherText;
            }
            catch (Exception err)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(err);
                cipherText = "";
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return cipherText;
        }

        private void btProducten_Click(object sender, System.EventArgs e)
        {
            // The same guard appears in most handlers: nothing opens until connection data is
            // loaded. Each click creates a new child form inside this MDI window.
            if (backofficemodule.connectdata.Length > 0)
            {
                var frm = new frmProducts();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btIncome_Click(object sender, System.EventArgs e)
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                var frm = new frmPayments();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void bttva_Click(object sender, System.EventArgs e)
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                var frm = new frmtva();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btchangeprice_Click(object sender, System.EventArgs e)
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                var frm = new frmPriceChange();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btZ_Click(object sender, System.EventArgs e)
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                var frm = new frmz();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to btSetupProducts. The connection data is passed to a new Main object after
        /// DoSetLEG, the same order used by the users, tables and payment handlers.
        /// </summary>
        private void ToolStripButton1_Click_1(object sender, System.EventArgs e)
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                var main = new Cassysdotnet.Main();
                main.DoSetLEG();
                main.DoSetConnectdata(backofficemodule.connectdata);
                main.DoSetupProducts(true);

            }
        }

        /// <summary>
        /// Wired to btUsers.
        /// </summary>
        private void ToolStripButton1_Click_2(object sender, System.EventArgs e)
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                var main = new Cassysdotnet.Main();
                main.DoSetLEG();
                main.DoSetConnectdata(backofficemodule.connectdata);
                main.DoSetUsers(true);
            }
        }

        private void btTables_Click(object sender, System.EventArgs e)
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                var main = new Cassysdotnet.Main();
                main.DoSetLEG();
                main.DoSetConnectdata(backofficemodule.connectdata);
                main.DoSetTables();
            }
        }

        /// <summary>
        /// Opens its child form whether or not connection data is loaded.
        /// </summary>
        private void btMoneyCount_Click(object sender, System.EventArgs e)
        {
            var frm = new frmFinances();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Wired to btchangePayment. The dialog is modal, and SelectedZ is read inside the using
        /// block before the form is disposed; cancelling does nothing.
        /// </summary>
        private void ToolStripButton1_Click_3(object sender, System.EventArgs e)
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                using (var frm = new frmSelectZ())
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        long z = frm.SelectedZ;
                        var main = new Cassysdotnet.Main();
                        main.DoSetLEG();
                        main.DoSetConnectdata(backofficemodule.connectdata);
                        main.DoChangePayment(z);
                    }
                }
            }
        }

        private void ToolStripButton2_Click(object sender, System.EventArgs e)
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                var frm = new frmWallet();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens its form as a modal dialog rather than as an MDI child, so the main window is
        /// blocked until it closes.
        /// </summary>
        private void ToolStripButton3_Click(object sender, System.EventArgs e)
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                using (var frm = new frmtvapermonth())
                    frm.ShowDialog();
            }
        }

        /// <summary>
        /// Releases the designer components, and base.Dispose still runs even if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates the toolbar and status bar, attaches each button to its handler, and makes the
        /// form an MDI container. The order given to Items.AddRange sets the left-to-right button
        /// order. Layout is suspended while properties are set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackofficeMain));
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblconnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.btOpen = new System.Windows.Forms.ToolStripButton();
            this.btSetupProducts = new System.Windows.Forms.ToolStripButton();
            this.btUsers = new System.Windows.Forms.ToolStripButton();
            this.btchangePayment = new System.Windows.Forms.ToolStripButton();
            this.btTables = new System.Windows.Forms.ToolStripButton();
            this.btIncome = new System.Windows.Forms.ToolStripButton();
            this.bttva = new System.Windows.Forms.ToolStripButton();
            this.btchangeprice = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btProducten = new System.Windows.Forms.ToolStripButton();
            this.btZ = new System.Windows.Forms.ToolStripButton();
            this.btMoneyCount = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btExit = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.ToolStrip1.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // ToolStrip1
            //
            this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.btOpen,
                this.btSetupProducts,
                this.btUsers,
                this.btchangePayment,
                this.btTables,
                this.btIncome,
                this.bttva,
                this.btchangeprice,
                this.ToolStripButton2,
                this.ToolStripButton3,
                this.btProducten,
                this.btZ,
                this.btMoneyCount,
                this.ToolStripButton1,
                this.ToolStripSeparator1,
                this.btExit});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ToolStrip1.Size = new System.Drawing.Size(1421, 55);
            this.ToolStrip1.TabIndex = 1;
            this.ToolStrip1.Text = "ToolStrip1";
            //
            // ToolStripSeparator1
            //
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            //
            // StatusStrip1
            //
            this.StatusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lblconnection});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 906);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 19, 0);
            this.StatusStrip1.Size = new System.Drawing.Size(1421, 26);
            this.StatusStrip1.TabIndex = 2;
            this.StatusStrip1.Text = "StatusStrip1";
            //
            // lblconnection
            //
            this.lblconnection.Name = "lblconnection";
            this.lblconnection.Size = new System.Drawing.Size(124, 20);
            this.lblconnection.Text = "Connected : geen";
            //
            // btOpen
            //
            this.btOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btOpen.Image = My.Resources.Resources.Open32;
            this.btOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(36, 52);
            this.btOpen.Text = "Open";
            this.btOpen.Click += new System.EventHandler(this.ToolStripButton1_Click);
            //
            // btSetupProducts
            //
            this.btSetupProducts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btSetupProducts.Image = My.Resources.Resources.products_32;
            this.btSetupProducts.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSetupProducts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSetupProducts.Name = "btSetupProducts";
            this.btSetupProducts.Size = new System.Drawing.Size(36, 52);
            this.btSetupProducts.Text = "Producten";
            this.btSetupProducts.Click += new System.EventHandler(this.ToolStripButton1_Click_1);
            //
            // btUsers
            //
            this.btUsers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsers.Image = My.Resources.Resources.users;
            this.btUsers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsers.Name = "btUsers";
            this.btUsers.Size = new System.Drawing.Size(36, 52);
            this.btUsers.Text = "Gebruikers";
            this.btUsers.Click += new System.EventHandler(this.ToolStripButton1_Click_2);
            //
            // btchangePayment
            //
            this.btchangePayment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btchangePayment.Image = My.Resources.Resources.if_checkout_47678;
            this.btchangePayment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btchangePayment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btchangePayment.Name = "btchangePayment";
            this.btchangePayment.Size = new System.Drawing.Size(36, 52);
            this.btchangePayment.Text = "Betaalmethodes wijzigen";
            this.btchangePayment.Click += new System.EventHandler(this.ToolStripButton1_Click_3);
            //
            // btTables
            //
            this.btTables.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btTables.Image = My.Resources.Resources.showtables;
            this.btTables.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btTables.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btTables.Name = "btTables";
            this.btTables.Size = new System.Drawing.Size(36, 52);
            this.btTables.Text = "Locaties en tafels";
            this.btTables.Click += new System.EventHandler(this.btTables_Click);
            //
            // btIncome
            //
            this.btIncome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btIncome.Image = My.Resources.Resources.euro;
            this.btIncome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIncome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncome.Name = "btIncome";
            this.btIncome.Size = new System.Drawing.Size(36, 52);
            this.btIncome.Text = "Inkomsten";
            this.btIncome.Click += new System.EventHandler(this.btIncome_Click);
            //
            // bttva
            //
            this.bttva.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bttva.Image = My.Resources.Resources.tva32;
            this.bttva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttva.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttva.Name = "bttva";
            this.bttva.Size = new System.Drawing.Size(36, 52);
            this.bttva.Text = "BTW berekening";
            this.bttva.Click += new System.EventHandler(this.bttva_Click);
            //
            // btchangeprice
            //
            this.btchangeprice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btchangeprice.Image = My.Resources.Resources.price32;
            this.btchangeprice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btchangeprice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btchangeprice.Name = "btchangeprice";
            this.btchangeprice.Size = new System.Drawing.Size(36, 52);
            this.btchangeprice.Text = "Verander prijzen";
            this.btchangeprice.Click += new System.EventHandler(this.btchangeprice_Click);
            //
            // ToolStripButton2
            //
            this.ToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton2.Image = My.Resources.Resources.wallet_check42;
            this.ToolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton2.Name = "ToolStripButton2";
            this.ToolStripButton2.Size = new System.Drawing.Size(52, 52);
            this.ToolStripButton2.Text = "registratie van de ontvangsten";
            this.ToolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            //
            // btProducten
            //
            this.btProducten.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btProducten.ForeColor = System.Drawing.Color.Blue;
            this.btProducten.Image = My.Resources.Resources.products_32;
            this.btProducten.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btProducten.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btProducten.Name = "btProducten";
            this.btProducten.Size = new System.Drawing.Size(40, 52);
            this.btProducten.Text = "Z";
            this.btProducten.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btProducten.ToolTipText = "Z - producten";
            this.btProducten.Click += new System.EventHandler(this.btProducten_Click);
            //
            // btZ
            //
            this.btZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btZ.Image = My.Resources.Resources.Z32;
            this.btZ.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZ.Name = "btZ";
            this.btZ.Size = new System.Drawing.Size(36, 52);
            this.btZ.Text = "Z-rapport";
            this.btZ.Click += new System.EventHandler(this.btZ_Click);
            //
            // btMoneyCount
            //
            this.btMoneyCount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btMoneyCount.Image = My.Resources.Resources._1497560306_moneybag_euro;
            this.btMoneyCount.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMoneyCount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMoneyCount.Name = "btMoneyCount";
            this.btMoneyCount.Size = new System.Drawing.Size(36, 52);
            this.btMoneyCount.Text = "Ontvangsten";
            this.btMoneyCount.Click += new System.EventHandler(this.btMoneyCount_Click);
            //
            // ToolStripButton1
            //
            this.ToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton1.Image = My.Resources.Resources.excell_32;
            this.ToolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new System.Drawing.Size(36, 52);
            this.ToolStripButton1.Visible = false;
            //
            // btExit
            //
            this.btExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btExit.Image = My.Resources.Resources.exit_32;
            this.btExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(36, 52);
            this.btExit.Text = "Sluiten";
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            //
            // ToolStripButton3
            //
            this.ToolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton3.Image")));
            this.ToolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton3.Name = "ToolStripButton3";
            this.ToolStripButton3.Size = new System.Drawing.Size(43, 52);
            this.ToolStripButton3.Text = "BTW";
            this.ToolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ToolStripButton3.Click += new System.EventHandler(this.ToolStripButton3_Click);
            //
            // frmBackofficeMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1421, 932);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.ToolStrip1);
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmBackofficeMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cassys Backoffice";
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
