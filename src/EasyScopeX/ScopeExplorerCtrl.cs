/*
 * The scope explorer: a tree with one node per known scope (model, address and connection state)
 * and a child node per channel. The node's context menu raises the explorer events that
 * ScopeService handles: the channel refresh carries the boxed ScpCh, the others the scope's id.
 * The actions other than connect act on the current scope, which is the one connected scope, so
 * they are offered only on a connected scope's node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EasyScopeX
{
    public class ScopeExplorerCtrl : UserControl, IScopeExplorer
    {
        /// <summary>
        /// Id of the selected scope node (or of the scope of the selected channel node); null when
        /// nothing is selected.
        /// </summary>
        public string m_selectedId;

        private TreeView m_tree;
        private ContextMenuStrip m_scopeMenu;
        private ContextMenuStrip m_channelMenu;
        private ToolStripMenuItem m_connectItem;
        private ToolStripMenuItem m_captureItem;
        private ToolStripMenuItem m_sendCmdItem;
        private ToolStripMenuItem m_cfgItem;
        private ToolStripMenuItem m_virtualPanelItem;
        private List<string> m_shownIds = new List<string>();

        public event EventHandler ConnectDeviceEventHandler = delegate { };
        public event EventHandler SelectSendCmdEventHandler = delegate { };
        public event EventHandler RefreshChannelEventHandler = delegate { };
        public event EventHandler CaptureEventHandler = delegate { };
        public event EventHandler SelectCfgEventHandler = delegate { };
        public event EventHandler OpenVirtualPanelEventHandler = delegate { };

        public ScopeExplorerCtrl()
        {
            m_connectItem = new ToolStripMenuItem("Connect", null, (s, e) => ConnectDeviceEventHandler(m_selectedId, EventArgs.Empty));
            m_captureItem = new ToolStripMenuItem("Screen Capture", null, (s, e) => CaptureEventHandler(m_selectedId, EventArgs.Empty));
            m_sendCmdItem = new ToolStripMenuItem("Send Commands", null, (s, e) => SelectSendCmdEventHandler(m_selectedId, EventArgs.Empty));
            m_cfgItem = new ToolStripMenuItem("Scope Configuration", null, (s, e) => SelectCfgEventHandler(m_selectedId, EventArgs.Empty));
            m_virtualPanelItem = new ToolStripMenuItem("Virtual Panel", null, (s, e) => OpenVirtualPanelEventHandler(m_selectedId, EventArgs.Empty));
            m_scopeMenu = new ContextMenuStrip();
            m_scopeMenu.Items.AddRange(new ToolStripItem[] { m_connectItem, m_captureItem, m_sendCmdItem, m_cfgItem, m_virtualPanelItem });
            // Connect is offered only to a scope that is not connected, the other actions only to
            // the connected one.
            m_scopeMenu.Opening += (s, e) =>
            {
                TreeNode node = m_tree.SelectedNode;
                bool connected = node != null && node.Parent == null && ((ScopeViewModel)node.Tag).IsConnected;
                m_connectItem.Enabled = !connected;
                m_captureItem.Enabled = connected;
                m_sendCmdItem.Enabled = connected;
                m_cfgItem.Enabled = connected;
                m_virtualPanelItem.Enabled = connected;
            };

            m_channelMenu = new ContextMenuStrip();
            m_channelMenu.Items.Add("Refresh Waveform", null, (s, e) => RefreshChannel(m_tree.SelectedNode));

            m_tree = new TreeView();
            m_tree.Dock = DockStyle.Fill;
            m_tree.HideSelection = false;
            m_tree.AfterSelect += (s, e) => m_selectedId = GetScopeId(e.Node);
            // A right click selects the node under the pointer before its menu opens.
            m_tree.MouseDown += (s, e) =>
            {
                TreeNode node = m_tree.GetNodeAt(e.X, e.Y);
                if (e.Button == MouseButtons.Right && node != null)
                {
                    m_tree.SelectedNode = node;
                }
            };
            // A double click connects a scope that is not connected, or refreshes a channel.
            m_tree.NodeMouseDoubleClick += (s, e) =>
            {
                if (e.Node.Parent != null)
                {
                    RefreshChannel(e.Node);
                }
                else if (!((ScopeViewModel)e.Node.Tag).IsConnected)
                {
                    ConnectDeviceEventHandler(GetScopeId(e.Node), EventArgs.Empty);
                }
            };
            Controls.Add(m_tree);
        }

        public string GetSelectedId()
        {
            return m_selectedId;
        }

        /// <summary>
        /// Rebuilds the tree from the models. A scope that was not listed before becomes the
        /// selection; otherwise the selected scope stays selected while it is still listed. It may
        /// be called from any thread: the update is queued to the UI thread with BeginInvoke.
        /// </summary>
        public void UpdateScope(List<ScopeViewModel> modelList)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => UpdateScope(modelList)));
                return;
            }
            string selectId = null;
            foreach (ScopeViewModel model in modelList)
            {
                if (model.Id == m_selectedId)
                {
                    selectId = model.Id;
                }
            }
            foreach (ScopeViewModel model in modelList)
            {
                if (!m_shownIds.Contains(model.Id))
                {
                    selectId = model.Id;
                }
            }

            m_tree.BeginUpdate();
            m_tree.Nodes.Clear();
            m_shownIds.Clear();
            TreeNode selectNode = null;
            foreach (ScopeViewModel model in modelList)
            {
                string name = String.IsNullOrEmpty(model.ProductName) ? model.ScopeType.ToString() : model.ProductName;
                TreeNode node = new TreeNode(name + (model.IsConnected ? " [Connected] " : " [Disconnected] ") + model.Address);
                node.Tag = model;
                node.ContextMenuStrip = m_scopeMenu;
                for (int i = 0; i < model.ChNum; i++)
                {
                    TreeNode chNode = new TreeNode("CH" + (i + 1));
                    chNode.Tag = (ScpCh)i;
                    if (model.IsConnected)
                    {
                        chNode.ContextMenuStrip = m_channelMenu;
                    }
                    node.Nodes.Add(chNode);
                }
                m_tree.Nodes.Add(node);
                node.Expand();
                m_shownIds.Add(model.Id);
                if (model.Id == selectId)
                {
                    selectNode = node;
                }
            }
            m_tree.EndUpdate();
            m_tree.SelectedNode = selectNode;
            m_selectedId = selectId;
        }

        private void RefreshChannel(TreeNode node)
        {
            if (node != null && node.Parent != null && ((ScopeViewModel)node.Parent.Tag).IsConnected)
            {
                RefreshChannelEventHandler(node.Tag, EventArgs.Empty);
            }
        }

        private string GetScopeId(TreeNode node)
        {
            if (node == null)
            {
                return null;
            }
            if (node.Parent != null)
            {
                node = node.Parent;
            }
            return ((ScopeViewModel)node.Tag).Id;
        }
    }
}
