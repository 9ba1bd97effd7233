/*
 * Sets up Oracle databases so that their voucher and demat ledger changes are pushed over TCP to a
 * listener, and removes that setup again. Start saves the UI options to the exe config, creates a
 * Listener on the chosen port and fills DatabaseList, either from the encrypted DBS setting in
 * standalone mode or from the service's GetDblink. The database button then, for each selected
 * database, records this IP and port in livermsparam and installs the sendtorms procedure plus
 * triggers that build caret-separated messages. Stop, also run on form closing, deactivates this
 * IP and drops the objects once no active listener row remains. The fields trig and dbType must be
 * set before fintrig is called, and the connection, command and reader fields are shared and
 * overwritten by each step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Oracle.ManagedDataAccess.Client;
using System.Configuration;
using System.Security.Cryptography;
using System.ServiceModel;
using WcfRmsService;
namespace BackOffice
{
    public partial class frmRMSUpdater : Form
    {
       

        /// <summary>
        /// Service client created in the constructor from the "IRmsService" endpoint configuration;
        /// it is only called when not running standalone, to fetch the database links.
        /// </summary>
        RmsServiceClient clt;
        /// <summary>
        /// Kept in step with checkBoxEx1 by its CheckStateChanged handler; the checkbox state is
        /// also persisted to the "UnpostedVoucher" setting when Start is clicked.
        /// </summary>
        public bool UnpostedVoucher=false;
        /// <summary>
        /// Kept in step with checkBox1, which also decides whether the financial triggers filter to
        /// bank vouchers and which demat trigger branch applies.
        /// </summary>
        public bool BankEntryOnly = false;
        /// <summary>
        /// Loaded from the STANDALONE setting; "Y" means the database list and passwords come from
        /// the encrypted DBS setting instead of the service.
        /// </summary>
        string standalone = string.Empty;
        /// <summary>
        /// Connection, command and reader are shared by Start_process and Stop_process; every step
        /// replaces _cmd and every query replaces _rdr, so a step must finish with a reader before
        /// the next query is assigned.
        /// </summary>
        OracleConnection _con;
        OracleCommand _cmd;
        OracleDataReader _rdr;

        /// <summary>
        /// Prefix placed in front of both the trigger name and the table name by fintrig: empty
        /// gives RMSTRIGGER_FINANCIAL on VOUFILE, "CO" gives CORMSTRIGGER_FINANCIAL on COVOUFILE.
        /// </summary>
        private string trig;
        /// <summary>
        /// Written into the trigger as a varchar2(3) constant and sent as the last message field,
        /// so it must be at most three characters, as "CAP", "COM" and "FX" are.
        /// </summary>
        string dbType;
        string _FinancialTrigger;
        /// <summary>
        /// Listener IP copied from textLocalIp in button1_Click; it is the key for this instance's
        /// row in livermsparam in both start and stop.
        /// </summary>
        string _IP;
        public static DateTime Validity;
        /// <summary>
        /// Non-null once Start has succeeded; button1_Click refuses to touch any database until it
        /// is set.
        /// </summary>
        private Listener lsnr;
        /// <summary>
        /// PL/SQL for sendtorms: for every livermsparam row with ActiveFlag 'Y' and a non-null ip
        /// or port it opens a US7ASCII TCP connection, writes msg as a line followed by an empty
        /// line, and closes it. A failure on one row closes all connections and moves on to the
        /// next row, so one unreachable listener does not stop the others; other errors outside
        /// that block become application error -20001.
        /// </summary>
        string _Procedure = @"create or replace procedure sendtorms(msg in varchar2) is
 c  utl_tcp.connection;
 ret_val pls_integer;
  status varchar2(10);
  ip livermsparam.listener_ip%type;
  port livermsparam.listener_port%type;
 vRecords PLS_INTEGER:=0;
 cursor c1 is select listener_ip,listener_port  from livermsparam where NVL(ActiveFlag,'N')='Y';
 BEGIN
 select count(*) into vRecords from  livermsparam;
  if vRecords != 0 then
      open c1;
      loop
      fetch c1 into ip,port;
         exit when c1%notfound;
      if ip is not null or port is not null then
          begin
          c := utl_tcp.open_connection(remote_host => ip,remote_port =>  port,charset     => 'US7ASCII');
          ret_val := utl_tcp.write_line(c, msg);
          ret_val := utl_tcp.write_line(c);
               status :='SEND';
          utl_tcp.close_connection(c);
          exception
            when others then
              utl_tcp.close_all_connections;
              dbms_output.put_line(SQLERRM);
          end;
      end if;
      end loop;
      close c1;
  end if;
  EXCEPTION
    WHEN utl_tcp.buffer_too_small THEN
         dbms_output.put_line('utl_tcp.buffer_too_small');
    WHEN utl_tcp.end_of_input THEN
         dbms_output.put_line('utl_tcp.end_of_input');
    WHEN utl_tcp.network_error THEN
         dbms_output.put_line('utl_tcp.network_error');
    WHEN utl_tcp.partial_multibyte_char THEN
         dbms_output.put_line('utl_tcp.partial_multibyte_char');
    WHEN utl_tcp.transfer_timeout THEN
         dbms_output.put_line('utl_tcp.transfer_timeout');
    WHEN OTHERS THEN
           raise_application_error(-20001,'An error was encountered - '||SQLCODE||' -ERROR- '||SQLERRM);
 END sendtorms;";

        string _DematTrigger = @"CREATE OR REPLACE TRIGGER RMSTRIGGER_DEMAT
 BEFORE INSERT OR UPDATE OR DELETE ON DEMATLGR
 FOR EACH ROW
 DECLARE
 msg varchar2(100);
 scrip varchar2(100);
 error varchar2(100);
 BEGIN

     if :new.trxtype = 'C' or :old.trxtype = 'C' then
        if inserting then
            msg := 'I'||'^'||:new.clientcd||'^'||to_char(:new.credit)||'^'||to_char(:new.debit);
            select a.sh_symbol||'^'||a.sh_series||'^'||b.symbol||'^'||b.series||'^'||a.isincode into scrip from sharemst a,nodfile b where a.sh_code = :new.scripcd and a.sh_code = b.scripcd(+) and b.stncode(+)='B';
        elsif deleting then
            msg := 'D'||'^'||:old.clientcd||'^'||to_char(:old.credit)||'^'||to_char(:old.debit);
            select a.sh_symbol||'^'||a.sh_series||'^'||b.symbol||'^'||b.series||'^'||a.isincode into scrip from sharemst a,nodfile b where a.sh_code = :old.scripcd and a.sh_code = b.scripcd(+) and b.stncode(+)='B';
         else 
            if nvl(:new.debit,0) != nvl(:old.debit,0) or nvl(:new.credit,0) != nvl(:old.credit,0) then
                msg := 'DEM^D'||'^'||:old.clientcd||'^'||to_char(:old.credit)||'^'||to_char(:old.debit);
                select a.sh_symbol||'^'||a.sh_series||'^'||b.symbol||'^'||b.series||'^'||a.isincode into scrip from sharemst a,nodfile b where a.sh_code = :old.scripcd and a.sh_code = b.scripcd(+) and b.stncode(+)='B';
                msg := msg||'^'||scrip;
                sendtorms(msg);
                msg := 'I'||'^'||:new.clientcd||'^'||to_char(:new.credit)||'^'||to_char(:new.debit);
                select a.sh_symbol||'^'||a.sh_series||'^'||b.symbol||'^'||b.series||'^'||a.isincode into scrip from sharemst a,nodfile b where a.sh_code = :new.scripcd and a.sh_code = b.scripcd(+) and b.stncode(+)='B';
            end if;

    end if;
    end if;
    if msg is not null then
       msg := msg||'^'||scrip;
       msg := 'DEM^'||msg;
       sendtorms(msg);
    end if;
    EXCEPTION
    WHEN NO_DATA_FOUND THEN
        error := 'Error';
    WHEN OTHERS THEN
        error := 'Error';
END RMSTRIGGER_DEMAT ;";
        void fintrig()
        {
            // With the bank option on, only BPV and BRV vouchers are sent; testing both :new and
            // :old lets inserts (null :old), deletes (null :new) and type changes to or from these
            // types pass.
            if (checkBox1.Checked)
            {
                _FinancialTrigger = @"CREATE OR REPLACE TRIGGER " + trig + @"RMSTRIGGER_FINANCIAL
 BEFORE INSERT OR UPDATE OR DELETE ON " + trig + @"VOUFILE
 FOR EACH ROW
 DECLARE
    msg varchar2(120);
    dbtype varchar2(3):='" + dbType + @"';
 BEGIN
 if :new.voutype='BPV' or :new.voutype='BRV' or :old.voutype='BPV' or :old.voutype='BRV' then
    if inserting then
        msg := 'I'||'^'||:new.voutype||'^'||:new.clientcode||'^'||to_char(nvl(:new.debit,0))||'^'||to_char(nvl(:new.credit,0))||'^'||:new.vouno||'^'||nvl(:new.exchange,'CAP')||'^'||dbtype;
    elsif deleting then
        msg := 'D'||'^'||:old.voutype||'^'||:old.clientcode||'^'||to_char(nvl(:old.debit,0))||'^'||to_char(nvl(:old.credit,0))||'^'||:old.vouno||'^'||nvl(:old.exchange,'CAP')||'^'||dbtype;
    else
        msg := 'D'||'^'||:old.voutype||'^'||:old.clientcode||'^'||to_char(nvl(:old.debit,0))||'^'||to_char(nvl(:old.credit,0))||'^'||:old.vouno||'^'||nvl(:old.exchange,'CAP')||'^'||dbtype;
        msg := 'VOU^'||msg;
        sendtorms(msg);
        if nvl(:new.status,'$$$$$$') != 'Cancel' then
           msg := 'I'||'^'||:new.voutype||'^'||:new.clientcode||'^'||to_char(nvl(:new.debit,0))||'^'||to_char(nvl(:new.credit,0))||'^'||:new.vouno||'^'||nvl(:new.exchange,'CAP')||'^'||dbtype;
        else
            msg := null;
        end if;
      end if;
    end if;
    if msg is not null then
       msg := 'VOU^'||msg;
       sendtorms(msg);
    end if;
    EXCEPTION
    WHEN OTHERS THEN
 msg := null;
 END " + trig + @"RMSTRIGGER_FINANCIAL;";
            }
            else
            {
                // Same trigger without the voucher-type guard, so every change to the table is
                // sent. A message longer than the varchar2(120) variable raises an error that the
                // handler swallows, leaving msg null so nothing is sent for that row.
                _FinancialTrigger = @"CREATE OR REPLACE TRIGGER " + trig + @"RMSTRIGGER_FINANCIAL
 BEFORE INSERT OR UPDATE OR DELETE ON " + trig + @"VOUFILE
 FOR EACH ROW
 DECLARE
    msg varchar2(120);
    dbtype varchar2(3):='" + dbType + @"';
 BEGIN
    if inserting then
        msg := 'I'||'^'||:new.voutype||'^'||:new.clientcode||'^'||to_char(nvl(:new.debit,0))||'^'||to_char(nvl(:new.credit,0))||'^'||:new.vouno||'^'||nvl(:new.exchange,'CAP')||'^'||dbtype;
    elsif deleting then
        msg := 'D'||'^'||:old.voutype||'^'||:old.clientcode||'^'||to_char(nvl(:old.debit,0))||'^'||to_char(nvl(:old.credit,0))||'^'||:old.vouno||'^'||nvl(:old.exchange,'CAP')||'^'||dbtype;
    else
        msg := 'D'||'^'||:old.voutype||'^'||:old.clientcode||'^'||to_char(nvl(:old.debit,0))||'^'||to_char(nvl(:old.credit,0))||'^'||:old.vouno||'^'||nvl(:old.exchange,'CAP')||'^'||dbtype;
        msg := 'VOU^'||msg;
        sendtorms(msg);
        if nvl(:new.status,'$$$$$$') != 'Cancel' then
           msg := 'I'||'^'||:new.voutype||'^'||:new.clientcode||'^'||to_char(nvl(:new.debit,0))||'^'||to_char(nvl(:new.credit,0))||'^'||:new.vouno||'^'||nvl(:new.exchange,'CAP')||'^'||dbtype;
        else
            msg := null;
        end if;
      end if;
    if msg is not null then
       msg := 'VOU^'||msg;
       sendtorms(msg);
    end if;
    EXCEPTION
    WHEN OTHERS THEN
 msg := null;
 END " + trig + @"RMSTRIGGER_FINANCIAL;";
            }
            
        }

        /// <summary>
        /// Entries from the decrypted DBS setting split on '~'; each entry is "name,password".
        /// </summary>
        string[] dblist;
        /// <summary>
        /// Filled by btnStart_Click; Start_process matches selected list box names against it,
        /// while Stop_process goes through every entry.
        /// </summary>
        public List<Database> DatabaseList;

        public string Accountid;
       /// <summary>
       /// trig starts empty so fintrig builds the unprefixed trigger names unless a caller changes
       /// it.
       /// </summary>
       public  frmRMSUpdater()
        {
            InitializeComponent();
            clt = new RmsServiceClient("IRmsService");
            trig = string.Empty;
        }
        
        /// <summary>
        /// Order matters: the options are locked and saved to config first, then the port is
        /// checked to be within 1..65535, then the Listener is created and the inputs are disabled.
        /// A non-numeric port makes int.Parse throw, and the outer catch only shows the message.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                checkBoxEx1.Enabled = false;
                checkBox1.Enabled = false;
                AddUpdateAppSettings("LocalIp", textLocalIp.Text);
                AddUpdateAppSettings("UnpostedVoucher", checkBoxEx1.Checked ? "true" : "false");
                AddUpdateAppSettings("BankEntry", checkBox1.Checked ? "true" : "false");
            frmRMSUpdater isthis=null;
            if (int.Parse(txtPort.Text) <= 0 || int.Parse(txtPort.Text) > 65535)
            {
                MessageBox.Show("Invalid port number.");
                return;
            }
           // The Listener constructor takes the form by ref, so a local variable is needed instead
           // of passing this directly.
           isthis = this;
            lsnr = new Listener(int.Parse(txtPort.Text), ref isthis);
            txtPort.Enabled = false;
            btnStart.Enabled = false;
            textLocalIp.Enabled = false;
            DatabaseList = new List<Database>();
            if (standalone == "Y")
            {
                foreach (string S in dblist)
                {
                    Database D = new Database();
                    // Name and password are split on the comma; an entry without a comma throws,
                    // the outer catch reports it, and entries already added stay in the list.
                    D.sDatabaseName = S.Split(',')[0].ToString();
                    D.sPassword = S.Split(',')[1].ToString();
                    listBox1.Items.Add(D.sDatabaseName);
                    DatabaseList.Add(D);
                }
            }
            else
            {
                if (DatabaseList == null || DatabaseList.Count == 0)
                {
                    // Each link is wrapped in its own try so a bad entry is skipped without
                    // stopping the rest.
                    foreach (Dblink i in clt.GetDblink())
                    {
                        try
                        {
                            Database D = new Database();
                            D.sDatabaseName = i.DbName;
                            D.sPassword = i.passwd;
                            listBox1.Items.Add(D.sDatabaseName);
                            DatabaseList.Add(D);
                        }
                        catch (Exception err)
                        { }
                    }
                }
            }
                
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        void dblink()
        {
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// May be called from any thread: off the UI thread it re-enters itself through Invoke,
        /// which blocks the caller until the row is added, giving the "Data From" and "Data"
        /// columns.
        /// </summary>
        public void AddEntry(string client, string Msg)
        {
            if (listView1.InvokeRequired)
            {
                UpdateList d = new UpdateList(AddEntry);
                this.Invoke(d, new object[] { client, Msg });
            }
            else
            {
                ListViewItem _Item = new ListViewItem(new string[] { client, Msg });
                listView1.Items.Add(_Item);
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxEx1_CheckStateChanged(object sender, EventArgs e)
        {
            UnpostedVoucher = checkBoxEx1.Checked;
        }
        
        /// <summary>
        /// The button caption is the only start/stop state: "Start Database Engine" runs
        /// Start_process, any other caption runs Stop_process. Both paths need a started listener
        /// and at least one selected database.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            textLocalIp.ReadOnly = true;
            _IP = textLocalIp.Text;
            if (lsnr == null)
            {
                MessageBox.Show("Please Start Listener.");
                return;
            }
            if (listBox1.SelectedItems.Count <= 0)
            {
                MessageBox.Show("No Selected Database Found.");
                return;
            }
            if (button1.Text == "Start Database Engine")
            {
                Start_process();
            }
            else
            {
                Stop_process();
            }
        }
        /// <summary>
        /// For each selected name found in DatabaseList, connects as sysadm, makes sure
        /// livermsparam holds an active row for this IP and port, and installs sendtorms and the
        /// triggers only if no valid SENDTORMS procedure exists. If it already exists, only the
        /// parameter row is refreshed. Errors are written per database to textBox1, and the loop
        /// carries on with the next database.
        /// </summary>
        void Start_process()
        {
            for (int i = 0; i < listBox1.SelectedItems.Count; i++)
            {
                string s = listBox1.SelectedItems[i].ToString();
                foreach (Database D in DatabaseList)
                {
                    if (s == D.sDatabaseName)
                    {
                        _con = new OracleConnection("Data Source = " + s + "; User Id = sysadm; Password = " + D.sPassword);
                        try
                        {
                            _con.Open();
                            _cmd = new OracleCommand("select table_name from user_tables where table_name = 'LIVERMSPARAM' ", _con);
                            _cmd.CommandType = CommandType.Text;
                            _rdr = _cmd.ExecuteReader();
                            
                            // No LIVERMSPARAM table yet, so it is created with the ActiveFlag
                            // column and this listener is inserted as the first active row.
                            if (!_rdr.Read())
                            {
                                _cmd = new OracleCommand("create table livermsparam(listener_ip    varchar2(50),listener_port  number(5),ActiveFlag varchar2(1))", _con);
                                _cmd.CommandType = CommandType.Text;
                                _cmd.ExecuteNonQuery();
                                _cmd = new OracleCommand("insert into livermsparam(listener_ip,listener_port,ActiveFlag) select :ip,:port,'Y'  from dual ", _con);
                                _cmd.CommandType = CommandType.Text;
                                _cmd.BindByName = true;
                                _cmd.Parameters.Add("ip", _IP);
                                _cmd.Parameters.Add("port", txtPort.Text);
                                _cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // A table created without ActiveFlag gets the column added, since
                                // sendtorms filters on it.
                                _cmd = new OracleCommand(@"SELECT COLUMN_NAME FROM COLS WHERE TABLE_NAME='LIVERMSPARAM' AND COLUMN_NAME='ACTIVEFLAG'", _con);
                                _cmd.CommandType = CommandType.Text;
                                _rdr = _cmd.ExecuteReader();
                                if (!_rdr.Read())
                                {
                                    _cmd = new OracleCommand(@"ALTER TABLE LIVERMSPARAM ADD(ActiveFlag varchar2(1))", _con);
                                    _cmd.CommandType = CommandType.Text;
                                    _cmd.ExecuteNonQuery();
                                }

                                // One row per listener IP: a known IP gets its port updated and is
                                // reactivated, a new IP is inserted as active.
                                _cmd = new OracleCommand(@"select listener_ip from livermsparam where listener_ip=:ip", _con);
                                _cmd.CommandType = CommandType.Text;
                                _cmd.BindByName = true;
                                _cmd.Parameters.Add("ip", _IP);
                                _rdr = _cmd.ExecuteReader();

                                if (!_rdr.Read())
                                {
                                    _cmd = new OracleCommand(@"insert into livermsparam(listener_ip,listener_port,ActiveFlag) select :ip,:port,'Y'  from dual ", _con);
                                    _cmd.CommandType = CommandType.Text;
                                    _cmd.BindByName = true;
                                    _cmd.Parameters.Add("ip", _IP);
                                    _cmd.Parameters.Add("port", txtPort.Text);
                                    _cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    _cmd = new OracleCommand(@"update livermsparam set listener_port = :port,ActiveFlag='Y' where listener_ip=:ip", _con);
                                    _cmd.CommandType = CommandType.Text;
                                    _cmd.BindByName = true;
                                    _cmd.Parameters.Add("port", txtPort.Text);
                                    _cmd.Parameters.Add("ip", _IP);
                                    _cmd.ExecuteNonQuery();
                                }
                            }

                            // Trigger creation happens only inside this branch, so databases that
                            // already have a valid procedure keep whatever triggers they have.
                            _cmd = new OracleCommand("select object_name from user_objects WHERE  status='VALID' AND OBJECT_TYPE='PROCEDURE' AND object_name='SENDTORMS'", _con);
                            _cmd.CommandType = CommandType.Text;
                            _rdr = _cmd.ExecuteReader();
                            if (!_rdr.Read())
                            {
                                _cmd = new OracleCommand(_Procedure, _con);
                                _cmd.CommandType = CommandType.Text;
                                _cmd.ExecuteNonQuery();

                                // The name prefix picks the triggers. PRILARO gets three financial
                                // triggers (VOUFILE/CAP, COVOUFILE/COM, FXVOUFILE/FX). FX and COM
                                // get one each. Any other name gets the CAP trigger. A name
                                // shorter than the compared prefix makes Substring throw, which is
                                // caught and logged.
                                if (s.StartsWith("PRILARO"))
                                {
                                    dbType = "CAP";
                                    trig = string.Empty;
                                    fintrig();
                                    _cmd = new OracleCommand(_FinancialTrigger, _con);
                                    _cmd.CommandType = CommandType.Text;
                                    _cmd.ExecuteNonQuery();

                                    // Each fintrig call overwrites _FinancialTrigger, which is why
                                    // every trigger is executed before trig and dbType change for
                                    // the next one.
                                    trig = "CO";
                                    dbType = "COM";
                                    fintrig();
                                    _cmd = new OracleCommand(_FinancialTrigger, _con);
                                    _cmd.CommandType = CommandType.Text;
                                    _cmd.ExecuteNonQuery();

                                    trig = "FX";
                                    dbType = "FX";
                                    fintrig();
                                    _cmd = new OracleCommand(_FinancialTrigger, _con);
                                    _cmd.CommandType = CommandType.Text;
                                    _cmd.ExecuteNonQuery();
                                    // In the PRILARO branch the demat trigger is added only when
                                    // the bank option is checked.
                                    if(checkBox1.Checked)
                                    {
                                        _cmd = new OracleCommand(_DematTrigger, _con);
                                        _cmd.CommandType = CommandType.Text;
                                        _cmd.ExecuteNonQuery();
                                    }
                                    _con.Close();
                                }
                                else if (s.Substring(0, 2).Equals("FX"))
                                {
                                    dbType = "FX";
                                    trig = string.Empty;
                                    fintrig();
                                    _cmd = new OracleCommand(_FinancialTrigger, _con);
                                    _cmd.CommandType = CommandType.Text;
                                    _cmd.ExecuteNonQuery();
                                }
                                else if (s.Substring(0, 3).Equals("COM"))
                                {
                                    dbType = "COM";
                                    trig = string.Empty;
                                    fintrig();
                                    _cmd = new OracleCommand(_FinancialTrigger, _con);
                                    _cmd.CommandType = CommandType.Text;
                                    _cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    dbType = "CAP";
                                    trig = string.Empty;
                                    fintrig();
                                    _cmd = new OracleCommand(_FinancialTrigger, _con);
                                    _cmd.CommandType = CommandType.Text;
                                    _cmd.ExecuteNonQuery();

                                    // In the default branch the demat trigger is added only when
                                    // the bank option is not checked, the opposite of the PRILARO
                                    // branch.
                                    if (!checkBox1.Checked)
                                    {
                                        _cmd = new OracleCommand(_DematTrigger, _con);
                                        _cmd.CommandType = CommandType.Text;
                                        _cmd.ExecuteNonQuery();
                                    }
                                    _con.Close();
                                }
                                textBox1.Text = textBox1.Text + "\r\n" + s + " Service Started Successfully.";
                            }
                            else
                            {
                                textBox1.Text = textBox1.Text + "\r\n" + s + " Service Started Successfully.";
                            }
                        }
                        catch (Exception err)
                        {
                            textBox1.Text = textBox1.Text + "\r\n" + s + "     " + err.Message;
                        }
                        finally
                        {
                            // The connection may already be closed by the branch above; closing an
                            // already closed ADO.NET connection does not throw.
                            _con.Close();
                        }
                    }
                }
            }
            // The caption switches to stop even when every database failed, so the next click runs
            // Stop_process.
            textLocalIp.ReadOnly = false;
            button1.Text = "Stop Database Engine";
        }
        /// <summary>
        /// Goes through every database in DatabaseList, not only the selected ones. It marks this
        /// IP inactive and, only when no active row remains, drops the three financial triggers,
        /// the demat trigger and sendtorms, each after checking that it exists. While another
        /// listener is still active, the objects stay so that listener keeps receiving messages.
        /// </summary>
        void Stop_process()
        {
            // Also reached from FormClosing and the hidden Stop button; before Start has filled
            // the list there is nothing to do.
            if (DatabaseList == null)
            {
                return;
            }
            textLocalIp.ReadOnly = false;
            button1.Text = "Start Database Engine";
            foreach (Database D in DatabaseList)
            {
                _con = new OracleConnection("Data Source=" + D.sDatabaseName + ";User Id=sysadm;Password=" + D.sPassword);
                try
                {
                    _con.Open();
                    // _IP is only assigned in button1_Click; before that it is null, and the
                    // comparison matches no row.
                    _cmd = new OracleCommand(@"update livermsparam set ActiveFlag='N' where listener_ip=:ip", _con);
                    _cmd.CommandType = CommandType.Text;
                    _cmd.BindByName = true;
                    _cmd.Parameters.Add("ip", _IP);
                    _cmd.ExecuteNonQuery();

                    _cmd = new OracleCommand(@"SELECT listener_ip FROM LIVERMSPARAM WHERE NVL(ACTIVEFLAG,'N')='Y'", _con);
                    _cmd.CommandType = CommandType.Text;
                    _rdr = _cmd.ExecuteReader();
                    // A row found here means another listener is still active, so nothing is
                    // dropped for this database.
                    if (!_rdr.Read())
                    {
                        _cmd = new OracleCommand("select trigger_name from user_triggers where trigger_name = 'RMSTRIGGER_FINANCIAL' ", _con);
                        _cmd.CommandType = CommandType.Text;
                        _rdr = _cmd.ExecuteReader();
                        if (_rdr.Read())
                        {
                            _cmd = new OracleCommand("drop trigger RMSTRIGGER_FINANCIAL", _con);
                            _cmd.CommandType = CommandType.Text;
                            _cmd.ExecuteNonQuery();
                        }
                        _cmd = new OracleCommand("select trigger_name from user_triggers where trigger_name = 'CORMSTRIGGER_FINANCIAL' ", _con);
                        _cmd.CommandType = CommandType.Text;
                        _rdr = _cmd.ExecuteReader();
                        if (_rdr.Read())
                        {
                            _cmd = new OracleCommand("drop trigger CORMSTRIGGER_FINANCIAL", _con);
                            _cmd.CommandType = CommandType.Text;
                            _cmd.ExecuteNonQuery();
                        }
                        _cmd = new OracleCommand("select trigger_name from user_triggers where trigger_name = 'FXRMSTRIGGER_FINANCIAL' ", _con);
                        _cmd.CommandType = CommandType.Text;
                        _rdr = _cmd.ExecuteReader();
                        if (_rdr.Read())
                        {
                            _cmd = new OracleCommand("drop trigger FXRMSTRIGGER_FINANCIAL", _con);
                            _cmd.CommandType = CommandType.Text;
                            _cmd.ExecuteNonQuery();
                        }
                        _cmd = new OracleCommand("select trigger_name from user_triggers where trigger_name = 'RMSTRIGGER_DEMAT' ", _con);
                        _cmd.CommandType = CommandType.Text;
                        _rdr = _cmd.ExecuteReader();
                        if (_rdr.Read())
                        {
                            _cmd = new OracleCommand("drop trigger RMSTRIGGER_DEMAT", _con);
                            _cmd.CommandType = CommandType.Text;
                            _cmd.ExecuteNonQuery();
                        }


                        _cmd = new OracleCommand("select object_name from user_procedures where object_name = 'SENDTORMS' ", _con);
                        _cmd.CommandType = CommandType.Text;
                        _rdr = _cmd.ExecuteReader();
                        if (_rdr.Read())
                        {
                            _cmd = new OracleCommand("drop procedure sendtorms", _con);
                            _cmd.CommandType = CommandType.Text;
                            _cmd.ExecuteNonQuery();
                        }
                        _con.Close();
                        textBox1.Text = textBox1.Text + "\r\n" + D.sDatabaseName + " Service Stoped Successfully.";
                    }
                    else
                    {
                        textLocalIp.ReadOnly = false;
                        button1.Text = "Start Database Engine";
                    }                    
                }
                catch (Exception err)
                {
                    textBox1.Text = textBox1.Text + "\r\n" + D.sDatabaseName + "     " + err.Message;
                }
                finally
                {
                    _con.Close();
                }
            }
        }
        #region "Check-Status"
        private void txtPort_TextChanged(object sender, EventArgs e)
        {

        }
        private void listView1_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Closing the form always runs Stop_process, so this IP is deactivated in every listed
        /// database on exit.
        /// </summary>
        private void frmRMSUpdater_FormClosing(object sender, FormClosingEventArgs e)
        {
            Stop_process();
        
        }

        /// <summary>
        /// Reads the settings in order: port, IP, standalone flag, account id. A missing key makes
        /// ToString throw, and the empty catch leaves the remaining fields and checkboxes at their
        /// defaults. In standalone mode the form closes unless lic reports IsValid.
        /// </summary>
        private void frmRMSUpdater_Load(object sender, EventArgs e)
        {
            try
            {
                txtPort.Text = ConfigurationManager.AppSettings["ListnerPort"].ToString();
                textLocalIp.Text = ConfigurationManager.AppSettings["LocalIp"].ToString();
                standalone = ConfigurationManager.AppSettings["STANDALONE"].ToString();
                Accountid = ConfigurationManager.AppSettings["ACCOUNTID"].ToString();
                if (standalone == "Y")
                {
                    lic L = new lic();
                    if (L.IsValid)
                    {
                        // DBS holds an encrypted list that is decrypted with key hashing, then
                        // split into "name,password" entries on '~'.
                        dblist = Decrypt(ConfigurationManager.AppSettings["DBS"].ToString(), true).Split('~');
                    }
                    else
                    {
                        this.Close();
                    }
                }
                // Only the exact string "true" checks the box; any other value, or a missing key,
                // unchecks it.
                if (ConfigurationManager.AppSettings["UnpostedVoucher"] == "true")
                {
                    checkBoxEx1.Checked = true;
                }
                else checkBoxEx1.Checked = false;
                if (ConfigurationManager.AppSettings["BankEntry"] == "true")
                {
                    checkBox1.Checked = true;
                }
                else
                    checkBox1.Checked = false;
            }
            catch (Exception err)
            { }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Stop_process();
        }
        /// <summary>
        /// Decodes the Base64 input, builds the key either as the MD5 hash of the key string's
        /// UTF-8 bytes (16 bytes) or as those bytes directly, then TripleDES-decrypts in ECB mode
        /// with PKCS7 padding and returns the UTF-8 text. An empty input returns empty. Bad Base64
        /// throws FormatException, and a key or padding mismatch throws CryptographicException.
        /// </summary>
        public string Decrypt(string cipherString, bool useHashing)
        {
            if (cipherString == "")
            {
                return "";
            }
            byte[] keyArray;
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);
            string sECURITYKEY = "<SECURITY_KEY>";
            if (useHashing)
            {
                System.Security.Cryptography.MD5CryptoServiceProvider hashmd5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(System.Text.UTF8Encoding.UTF8.GetBytes(sECURITYKEY));
                hashmd5.Clear();
            }
            else
            {
                keyArray = System.Text.UTF8Encoding.UTF8.GetBytes(sECURITYKEY);
            }
            System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = System.Security.Cryptography.CipherMode.ECB;
            tdes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            byte[] resultArray = tdes.CreateDecryptor().TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length); ;
            tdes.Clear();
            return System.Text.UTF8Encoding.UTF8.GetString(resultArray);
        }
        /// <summary>
        /// Opens the executable's config, adds the key or overwrites its value, and saves only the
        /// changed entries. The section is then refreshed so later AppSettings reads see the new
        /// value. Only ConfigurationErrorsException is caught, and it is written to the console.
        /// </summary>
        public void AddUpdateAppSettings(string key, string value)
        {
            try
            {
                var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                else
                {
                    settings[key].Value = value;
                }
                configFile.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (ConfigurationErrorsException)
            {
                Console.WriteLine("Error writing app settings");
            }
        }
        #endregion
        private void txtReceive_TextChanged(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            BankEntryOnly = checkBox1.Checked;
        }

        /// <summary>
        /// Signature matching AddEntry so the method can be passed to Invoke when it is called off
        /// the UI thread.
        /// </summary>
        private delegate void UpdateList(string client, string msg);
    }
}
