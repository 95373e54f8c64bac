using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Paketbote.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Paketbote.Tests
{
    /// <summary>
    /// Runs a test on its own STA thread, so each test has its own window message queue, and
    /// reaches the forms' private members the way their own event wiring does.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static void Run(Action test)
        {
            Exception error = null;
            var thread = new Thread(() => { try { test(); } catch (Exception e) { error = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.Message, error);
        }

        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, All);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(All).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null) return method.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        public static void Key(Form form, Keys key)
        {
            Call(form, "ProcessCmdKey", new Message(), key);
        }

        public static void Menu(Form form, string item)
        {
            Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        /// <summary>
        /// The forms' event handlers take (sender, e); a user's click sends EventArgs.Empty.
        /// </summary>
        public static void Click(Form form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Takes a copy of the saved settings and puts it back, saved, when disposed.
    /// </summary>
    sealed class SettingsGuard : IDisposable
    {
        readonly Dictionary<string, object> saved = new Dictionary<string, object>();

        public SettingsGuard()
        {
            Settings.Default.Reload();
            foreach (SettingsProperty property in Settings.Default.Properties)
                saved[property.Name] = Settings.Default[property.Name];
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, object> value in saved)
                Settings.Default[value.Key] = value.Value;
            Settings.Default.Save();
        }
    }

    static class Board
    {
        /// <summary>
        /// The cells of the moving package as (row, col), in scan order.
        /// </summary>
        public static List<Tuple<int, int>> Moving(Gameboard gb)
        {
            var cells = new List<Tuple<int, int>>();
            for (int row = 0; row < gb.rows; row++)
                for (int col = 0; col < gb.cols; col++)
                    if (gb.matrix[row, col].state == enum_state.moving) cells.Add(Tuple.Create(row, col));
            return cells;
        }

        public static Package Center(Gameboard gb)
        {
            foreach (Package cell in gb.matrix)
                if (cell.center && cell.state == enum_state.moving) return cell;
            return null;
        }

        public static void Place(Gameboard gb, int row, int col)
        {
            gb.matrix[row, col] = new Package(enum_type.O, enum_state.placed, enum_orientation.zero, 2, false);
        }
    }
}
