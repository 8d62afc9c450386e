/*
 * The add-device dialog. The user picks USBTMC, VXI-11 or RS232 (the last type is preselected).
 * USBTMC lists the USB instruments VISA finds, with their model names; VXI-11 lists the TCPIP
 * instruments found and takes a typed IP (earlier IPs are offered), which becomes
 * "TCPIP0::<ip>::inst0::INSTR"; RS232 takes a port name (listed or typed) and the line settings.
 * OK closes the dialog only when the choice is complete; the caller then reads Protocol and either
 * DeviceAddress or the Rs232 values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace EasyScopeX
{
    public class AddDeviceForm : Form
    {
        public ScpProtocol Protocol { get; set; }
        /// <summary>
        /// VISA resource of a USBTMC or VXI-11 instrument; null for RS232.
        /// </summary>
        public string DeviceAddress { get; set; }
        /// <summary>
        /// Serial port name; null for USBTMC and VXI-11.
        /// </summary>
        public string Rs232ComPortName { get; set; }
        public int Rs232BaudRate { get; set; }
        /// <summary>
        /// A System.IO.Ports.Parity value.
        /// </summary>
        public int Rs232ParityType { get; set; }
        public int Rs232DataBit { get; set; }
        /// <summary>
        /// A System.IO.Ports.StopBits value.
        /// </summary>
        public int Rs232StopBitType { get; set; }

        private static readonly int[] StopBitValues = { (int)StopBits.One, (int)StopBits.OnePointFive, (int)StopBits.Two };

        private RadioButton m_usbtmcRb;
        private RadioButton m_vxi11Rb;
        private RadioButton m_rs232Rb;
        private Panel m_visaPanel;
        private ListBox m_resourceLb;
        private Label m_ipLb;
        private ComboBox m_ipCb;
        private Panel m_rs232Panel;
        private ComboBox m_portCb;
        private ComboBox m_baudRateCb;
        private ComboBox m_parityCb;
        private ComboBox m_dataBitCb;
        private ComboBox m_stopBitCb;
        /// <summary>
        /// The resource of each m_resourceLb item, at the same index.
        /// </summary>
        private List<string> m_resourceList = new List<string>();

        /// <param name="lastDeviceType">"USBTMC", "VXI11" or "RS232"; anything else selects USBTMC.</param>
        public AddDeviceForm(string lastDeviceType)
        {
            Text = "Add Device";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 300);

            m_usbtmcRb = new RadioButton { Name = "usbtmcRb", Text = "USBTMC", Location = new Point(12, 12), AutoSize = true };
            m_vxi11Rb = new RadioButton { Name = "vxi11Rb", Text = "VXI-11", Location = new Point(142, 12), AutoSize = true };
            m_rs232Rb = new RadioButton { Name = "rs232Rb", Text = "RS232", Location = new Point(272, 12), AutoSize = true };
            Controls.AddRange(new Control[] { m_usbtmcRb, m_vxi11Rb, m_rs232Rb });

            // USBTMC and VXI-11: the instruments found, a search button and (VXI-11) the IP.
            m_visaPanel = new Panel { Location = new Point(0, 40), Size = new Size(420, 210) };
            m_resourceLb = new ListBox { Name = "resourceLb", Location = new Point(12, 4), Size = new Size(396, 134), IntegralHeight = false };
            Button searchBtn = new Button { Name = "searchBtn", Text = "Search", Location = new Point(12, 144), Size = new Size(90, 26) };
            m_ipLb = new Label { Text = "IP address:", Location = new Point(12, 182), AutoSize = true };
            m_ipCb = new ComboBox { Name = "ipCb", Location = new Point(110, 178), Size = new Size(180, 24), DropDownStyle = ComboBoxStyle.DropDown };
            m_ipCb.Items.AddRange(AppSettings<MySetting>.CacheSetting.HistoryIPList.ToArray());
            // The newest earlier IP is offered first.
            if (m_ipCb.Items.Count > 0)
            {
                m_ipCb.SelectedIndex = m_ipCb.Items.Count - 1;
            }
            m_visaPanel.Controls.AddRange(new Control[] { m_resourceLb, searchBtn, m_ipLb, m_ipCb });
            Controls.Add(m_visaPanel);

            // RS232: port, baud rate, parity, data bits and stop bits.
            m_rs232Panel = new Panel { Location = new Point(0, 40), Size = new Size(420, 210) };
            m_portCb = AddRs232Row("Port:", "portCb", 4, ComboBoxStyle.DropDown, SerialPort.GetPortNames());
            m_baudRateCb = AddRs232Row("Baud rate:", "baudRateCb", 38, ComboBoxStyle.DropDownList,
                new string[] { "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            m_parityCb = AddRs232Row("Parity:", "parityCb", 72, ComboBoxStyle.DropDownList,
                new string[] { "None", "Odd", "Even", "Mark", "Space" });
            m_dataBitCb = AddRs232Row("Data bits:", "dataBitCb", 106, ComboBoxStyle.DropDownList,
                new string[] { "5", "6", "7", "8" });
            m_stopBitCb = AddRs232Row("Stop bits:", "stopBitCb", 140, ComboBoxStyle.DropDownList,
                new string[] { "1", "1.5", "2" });
            if (m_portCb.Items.Count > 0)
            {
                m_portCb.SelectedIndex = 0;
            }
            m_baudRateCb.SelectedItem = "9600";
            m_parityCb.SelectedIndex = 0;
            m_dataBitCb.SelectedItem = "8";
            m_stopBitCb.SelectedIndex = 0;
            Controls.Add(m_rs232Panel);

            Button okBtn = new Button { Name = "okBtn", Text = "OK", Location = new Point(226, 262), Size = new Size(86, 28) };
            Button cancelBtn = new Button { Name = "cancelBtn", Text = "Cancel", Location = new Point(322, 262), Size = new Size(86, 28) };
            cancelBtn.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { okBtn, cancelBtn });
            AcceptButton = okBtn;
            CancelButton = cancelBtn;

            if (lastDeviceType == "VXI11")
            {
                m_vxi11Rb.Checked = true;
            }
            else if (lastDeviceType == "RS232")
            {
                m_rs232Rb.Checked = true;
            }
            else
            {
                m_usbtmcRb.Checked = true;
            }
            ShowProtocol();

            m_usbtmcRb.CheckedChanged += (sender, args) => { if (m_usbtmcRb.Checked) ShowProtocol(); };
            m_vxi11Rb.CheckedChanged += (sender, args) => { if (m_vxi11Rb.Checked) ShowProtocol(); };
            m_rs232Rb.CheckedChanged += (sender, args) => { if (m_rs232Rb.Checked) ShowProtocol(); };
            searchBtn.Click += (sender, args) => SearchResources();
            // Picking a found VXI-11 instrument puts its IP in the IP box.
            m_resourceLb.SelectedIndexChanged += (sender, args) =>
            {
                if (m_vxi11Rb.Checked && m_resourceLb.SelectedIndex >= 0)
                {
                    string ip = NiVisaResourceManager.ExtractIPFromRsrcStr(m_resourceList[m_resourceLb.SelectedIndex]);
                    if (ip != null)
                    {
                        m_ipCb.Text = ip;
                    }
                }
            };
            okBtn.Click += OkBtnOnClick;
        }

        private ComboBox AddRs232Row(string text, string name, int y, ComboBoxStyle style, string[] items)
        {
            Label label = new Label { Text = text, Location = new Point(12, y + 4), AutoSize = true };
            ComboBox cb = new ComboBox { Name = name, Location = new Point(110, y), Size = new Size(180, 24), DropDownStyle = style };
            cb.Items.AddRange(items);
            m_rs232Panel.Controls.AddRange(new Control[] { label, cb });
            return cb;
        }

        /// <summary>
        /// Shows the controls of the chosen protocol and, for USBTMC and VXI-11, lists the
        /// instruments found.
        /// </summary>
        private void ShowProtocol()
        {
            m_rs232Panel.Visible = m_rs232Rb.Checked;
            m_visaPanel.Visible = !m_rs232Rb.Checked;
            m_ipLb.Visible = m_vxi11Rb.Checked;
            m_ipCb.Visible = m_vxi11Rb.Checked;
            if (!m_rs232Rb.Checked)
            {
                SearchResources();
            }
        }

        /// <summary>
        /// Lists the USB or TCPIP instruments VISA finds, each with the model name it reports.
        /// Each one is opened briefly, so the wait cursor is shown meanwhile.
        /// </summary>
        private void SearchResources()
        {
            Cursor = Cursors.WaitCursor;
            m_resourceLb.Items.Clear();
            m_resourceList.Clear();
            List<string> list = m_vxi11Rb.Checked ? NiVisaResourceManager.FindVxi11Resources() : NiVisaResourceManager.FindUsbtmcResources();
            foreach (string address in list)
            {
                VisaDeviceModel model = NiVisaResourceManager.GetDeviceModel(address);
                m_resourceList.Add(address);
                m_resourceLb.Items.Add(model.ModelName == "" ? address : model.ModelName + "  " + address);
            }
            if (m_usbtmcRb.Checked && m_resourceLb.Items.Count > 0)
            {
                m_resourceLb.SelectedIndex = 0;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills the results for the chosen protocol and closes with OK. An incomplete choice (no
        /// USB instrument selected, an invalid IP such as "1.2.3", no port name) shows a message
        /// and keeps the dialog open.
        /// </summary>
        private void OkBtnOnClick(object sender, EventArgs eventArgs)
        {
            DeviceAddress = null;
            Rs232ComPortName = null;
            if (m_usbtmcRb.Checked)
            {
                if (m_resourceLb.SelectedIndex < 0)
                {
                    ExceptionHandler.DisplayException("Error input parameters!");
                    return;
                }
                Protocol = ScpProtocol.USBTMC;
                DeviceAddress = m_resourceList[m_resourceLb.SelectedIndex];
            }
            else if (m_vxi11Rb.Checked)
            {
                string ip = m_ipCb.Text.Trim();
                if (!NiVisaResourceManager.IsIPValid(ip))
                {
                    ExceptionHandler.DisplayException("Error input parameters!");
                    return;
                }
                Protocol = ScpProtocol.VXI11;
                DeviceAddress = "TCPIP0::" + ip + "::inst0::INSTR";
            }
            else
            {
                if (m_portCb.Text.Trim() == "")
                {
                    ExceptionHandler.DisplayException("Error input parameters!");
                    return;
                }
                Protocol = ScpProtocol.RS232;
                Rs232ComPortName = m_portCb.Text.Trim();
                Rs232BaudRate = int.Parse((string)m_baudRateCb.SelectedItem);
                // The parity items follow the Parity enum order, None = 0 to Space = 4.
                Rs232ParityType = m_parityCb.SelectedIndex;
                Rs232DataBit = int.Parse((string)m_dataBitCb.SelectedItem);
                Rs232StopBitType = StopBitValues[m_stopBitCb.SelectedIndex];
            }
            DialogResult = DialogResult.OK;
        }
    }
}
