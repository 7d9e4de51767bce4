/*
 * Manages the account list and starts a game for a chosen account. The constructor fills the game
 * box from GameDoAction and the account box from the shared AllGlobalData.userlist. The account
 * box mirrors the order of that list, so one selected index addresses both. Adding logs in through
 * UserDoAction and deleting removes by selected index; both raise UpdateSmallEventHandler.
 * Starting raises OpenGameEventHandler with the chosen game and account, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GaldeVio.Client.Common;
using GaldeVio.Client.Common.HttpManager;

namespace GaldeVio.Client.Views.Forms
{
    public partial class SmallForm : Form
    {
        /// <summary>
        /// Raised with the game host, game name and account name; the only raise in this form
        /// passes an empty last argument.
        /// </summary>
        public delegate void OpenGameEvent(string gHost, string gName, string uName, string sId);
        public event OpenGameEvent OpenGameEventHandler;
        public delegate void UpdateSmallEvent();
        public event UpdateSmallEvent UpdateSmallEventHandler;

        /// <summary>
        /// Kept in the same order as the gameListBox items, so the box's selected index indexes
        /// this list.
        /// </summary>
        private List<GameBean> games;

        public SmallForm()
        {
            InitializeComponent();
            games = GameDoAction.getGameList();
            foreach (GameBean game in games)
            {
                gameListBox.Items.Add(game.game_name);
            }
            if (games.Count > 0)
            {
                gameListBox.SelectedIndex = 0;
            }
            showUserList();
        }

        //小号列表与 AllGlobalData.userlist 一一对应
        private void showUserList()
        {
            userListBox.Items.Clear();
            foreach (UserBean user in AllGlobalData.userlist)
            {
                userListBox.Items.Add(user.user_name);
            }
            // IndexOf gives -1 when curuser is null or not listed, which leaves no row selected.
            userListBox.SelectedIndex = AllGlobalData.userlist.IndexOf(AllGlobalData.curuser);
        }

        //添加小号
        private void addUserBtn_Click(object sender, EventArgs e)
        {
            UserBean user = UserDoAction.Login(userNameTextBox.Text.Trim(), passwordTextBox.Text);
            if (user == null)
            {
                MessageBox.Show("登录失败，请检查账号和密码", "盒子提示");
                return;
            }
            // A repeated name keeps the earlier entry, but the update event below still fires.
            if (!AllGlobalData.userlist.Exists(item => item.user_name == user.user_name))
            {
                AllGlobalData.userlist.Add(user);
            }
            if (AllGlobalData.curuser == null)
            {
                AllGlobalData.curuser = user;
            }
            passwordTextBox.Clear();
            showUserList();
            UpdateSmallEventHandler?.Invoke();
        }

        //删除小号
        private void delUserBtn_Click(object sender, EventArgs e)
        {
            int index = userListBox.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            // Read before RemoveAt so it can be compared with curuser afterwards; for example,
            // deleting alice from [alice, bob] makes bob current.
            UserBean user = AllGlobalData.userlist[index];
            AllGlobalData.userlist.RemoveAt(index);
            if (AllGlobalData.curuser == user)
            {
                AllGlobalData.curuser = AllGlobalData.userlist.Count > 0 ? AllGlobalData.userlist[0] : null;
            }
            showUserList();
            UpdateSmallEventHandler?.Invoke();
        }

        //开始游戏：选中的游戏与小号（未选小号时用当前小号）
        private void startGameBtn_Click(object sender, EventArgs e)
        {
            // With no row selected this falls back to the current account, which can be null.
            UserBean user = userListBox.SelectedIndex >= 0 ? AllGlobalData.userlist[userListBox.SelectedIndex] : AllGlobalData.curuser;
            if (user == null)
            {
                MessageBox.Show("请先添加小号", "盒子提示");
                return;
            }
            if (gameListBox.SelectedIndex < 0)
            {
                return;
            }
            GameBean game = games[gameListBox.SelectedIndex];
            OpenGameEventHandler?.Invoke(game.game_host, game.game_name, user.user_name, "");
            this.Close();
        }
    }
}
