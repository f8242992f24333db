// The phone's part for the core: sets up the container, runs the App, shows each view model the app
// navigates to as text and takes typed commands from standard input, one a line.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Infra.UrlManager;
using Amt2k.Core.DotnetStandard.Presentation.Online;
using Amt2k.Core.DotnetStandard.Presentation.Online.Partitions;
using Amt2k.Core.DotnetStandard.Presentation.Online.Pgm;
using Amt2k.Core.DotnetStandard.Presentation.Online.Zones;
using Amt2k.Core.DotnetStandard.Presentation.SearchWifi.Main;
using Amt2k.Core.DotnetStandard.ViewModels;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Plugin.File;
using MvvmCross.Plugin.Json;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace Amt2kHost
{
    /// <summary>
    /// Keeps the screens the app navigated to, newest last, and shows each one as text.
    /// </summary>
    public class TextPresenter : IMvxViewPresenter
    {
        private readonly TextWriter _output;
        public List<IMvxViewModel> Stack { get; } = new List<IMvxViewModel>();

        public TextPresenter(TextWriter output)
        {
            _output = output;
        }

        public IMvxViewModel Current => Stack.LastOrDefault();

        /// <summary>The last request a screen raised to its view (a QR code scan, a connect); `answer` replies to it.</summary>
        public InteractionViewModel Request { get; private set; }

        /// <summary>Shows a screen over the current one, which disappears as a view's does.</summary>
        public Task<bool> Show(IMvxViewModel viewModel)
        {
            IMvxViewModel covered;
            lock (Stack)
            {
                covered = Current;
                Stack.Add(viewModel);
            }
            if (Host.Properties(viewModel.GetType()).FirstOrDefault(p => p.Name == "Interaction")?.GetValue(viewModel) is IMvxInteraction<InteractionViewModel> interaction)
                interaction.Requested += (sender, e) => { Request = e.Value; _output.WriteLine("[request] " + e.Value.Message); };
            covered?.ViewDisappearing();
            Print(viewModel);
            viewModel.ViewAppearing();
            return Task.FromResult(true);
        }

        /// <summary>Closes a screen; the one it covered appears again.</summary>
        public Task<bool> Close(IMvxViewModel viewModel)
        {
            bool removed, wasShown;
            lock (Stack)
            {
                wasShown = Current == viewModel;
                removed = Stack.Remove(viewModel);
            }
            if (removed)
            {
                _output.WriteLine("closed " + viewModel.GetType().Name);
                viewModel.ViewDisappearing();
                StopPoll(viewModel);
                if (wasShown)
                    Current?.ViewAppearing();
            }
            return Task.FromResult(removed);
        }

        /// <summary>The phone's online views stop their status polls as they go.</summary>
        private static void StopPoll(IMvxViewModel viewModel)
        {
            (viewModel as OnlineMainViewModel)?.KillRequestStatus();
            (viewModel as OnlinePartitionsViewModel)?.KillPartitionsRequest();
            (viewModel as OnlinePgmViewModel)?.KillPgmRequest();
            (viewModel as OnlineZonesViewModel)?.KillZonesRequest();
        }

        public void Print(IMvxViewModel viewModel)
        {
            if (viewModel == null)
            {
                _output.WriteLine("(no screen)");
                return;
            }
            _output.WriteLine("== " + viewModel.GetType().Name);
            foreach (var property in Host.Properties(viewModel.GetType()))
            {
                object value;
                try { value = property.GetValue(viewModel); }
                catch (Exception e) { value = "<" + (e.InnerException ?? e).Message + ">"; }
                if (typeof(ICommand).IsAssignableFrom(property.PropertyType))
                    _output.WriteLine("  do " + property.Name);
                else if (value is IEnumerable cells && !(value is string))
                {
                    _output.WriteLine("  " + property.Name + ":");
                    int n = 0;
                    foreach (var cell in cells)
                    {
                        _output.WriteLine("    cell " + n + ": " + Describe(cell));
                        int m = 0;
                        foreach (var box in (cell as CellViewModel)?.OneTypeList ?? Enumerable.Empty<CellViewModel>())
                            _output.WriteLine("      cell " + n + "." + m++ + ": " + Describe(box));
                        n++;
                    }
                }
                else if (Describe(value) != "{}")
                    _output.WriteLine("  " + property.Name + " = " + Describe(value));
            }
        }

        private static string Describe(object value)
        {
            if (value == null)
                return "null";
            var type = value.GetType();
            if (type.IsPrimitive || value is string || type.IsEnum || value is decimal)
                return value.ToString();
            var parts = Host.Properties(type)
                .Where(p => p.PropertyType.IsPrimitive || p.PropertyType == typeof(string))
                .Select(p => { object v; try { v = p.GetValue(value); } catch { v = "?"; } return v == null || v as string == "" ? null : p.Name + "=" + v; })
                .Where(s => s != null);
            return "{" + string.Join(", ", parts) + "}";
        }
    }

    /// <summary>
    /// Standard input as a queue of lines shared by the command loop and the dialogs.
    /// </summary>
    public class LineQueue : TextReader
    {
        private readonly BlockingCollection<string> _lines = new BlockingCollection<string>();
        public volatile int DialogsWaiting;

        public LineQueue(TextReader source)
        {
            new Thread(() =>
            {
                string line;
                while ((line = source.ReadLine()) != null)
                    _lines.Add(line);
                _lines.CompleteAdding();
            }) { IsBackground = true }.Start();
        }

        /// <summary>The dialogs' read: the next line is their answer.</summary>
        public override string ReadLine()
        {
            Interlocked.Increment(ref DialogsWaiting);
            try { return NextLine(); }
            finally { Interlocked.Decrement(ref DialogsWaiting); }
        }

        public string NextLine()
        {
            return _lines.TryTake(out var line, Timeout.Infinite) ? line : null;
        }
    }

    public static class Host
    {
        /// <summary>
        /// Sets up the container as the phone's platform does, runs the App and starts it.
        /// </summary>
        public static async Task<TextPresenter> Start(string dataFolder, TextReader input, TextWriter output)
        {
            var ioc = new MvxIoCProvider();
            Mvx.IoCProvider = ioc;
            var presenter = new TextPresenter(output);
            Directory.CreateDirectory(dataFolder);
            ioc.RegisterSingleton<IMvxViewPresenter>(presenter);
            ioc.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService());
            ioc.RegisterSingleton<IMvxFileStore>(new MvxFolderFileStore(dataFolder));
            ioc.RegisterSingleton<IMvxJsonConverter>(new MvxJsonConverter());
            UserDialogs.Instance = new TextUserDialogs(input, output);
            ManageUrlImpl.UrlOpened += url => output.WriteLine("open " + url);

            var app = new App();
            app.Initialize();
            await Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync();
            return presenter;
        }

        public static async Task Main(string[] args)
        {
            var output = Console.Out;
            var input = new LineQueue(Console.In);
            string dataFolder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "amt2k-host");
            var presenter = await Start(dataFolder, input, output);
            while (true)
            {
                Settle(input);
                string line = input.NextLine();
                if (line == null || line.Trim() == "quit")
                    break;
                output.WriteLine("> " + line);
                try
                {
                    Run(presenter, line.Trim());
                }
                catch (Exception e)
                {
                    output.WriteLine("error: " + (e.InnerException ?? e).Message);
                }
            }
            Environment.Exit(0);
        }

        /// <summary>
        /// Waits for the app's background work to finish or to wait on a dialog, so each line goes
        /// to whoever asks for it in the order a user would type it.
        /// </summary>
        private static void Settle(LineQueue input)
        {
            var dialogs = (TextUserDialogs)UserDialogs.Instance;
            // While a loading or progress dialog is up, the line is kept for the dialog that follows it.
            for (int quiet = 0; input.DialogsWaiting == 0 && (quiet < 8 || dialogs.Busy && DateTime.Now - dialogs.LastWrite < TimeSpan.FromSeconds(15)); )
            {
                long before = ThreadPool.PendingWorkItemCount + ThreadPool.CompletedWorkItemCount;
                Thread.Sleep(100);
                long after = ThreadPool.PendingWorkItemCount + ThreadPool.CompletedWorkItemCount;
                quiet = before == after ? quiet + 1 : 0;
            }
            while (input.DialogsWaiting > 0)
                Thread.Sleep(50);
        }

        public static void Run(TextPresenter presenter, string line)
        {
            var viewModel = presenter.Current;
            var words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return;
            switch (words[0])
            {
                case "show":
                    presenter.Print(viewModel);
                    break;
                case "set":
                    Set(viewModel, words[1], words.Length > 2 ? words[2] : "");
                    break;
                case "do":
                    var command = (ICommand)Property(viewModel, words[1]).GetValue(viewModel);
                    command.Execute(words.Length > 2 ? words[2] : null);
                    break;
                case "cell":
                    var at = words[1].Split('.');
                    var cells = ((IEnumerable)Property(viewModel, "CellsVMs").GetValue(viewModel)).Cast<object>().ToList();
                    var cell = cells[int.Parse(at[0])];
                    if (at.Length > 1)
                    {
                        // A check box in the cell's sub-list, ticked or cleared.
                        var box = ((CellViewModel)cell).OneTypeList[int.Parse(at[1])];
                        box.ItemValue = (!box.CheckboxIsChecked).ToString();
                    }
                    else if (words.Length > 2)
                        Set(cell, "ItemValue", words[2]);
                    else
                    {
                        // A screen with a CellCommand takes its cells' taps, as its view hands them on.
                        var cellCommand = Properties(viewModel.GetType()).FirstOrDefault(p => p.Name == "CellCommand");
                        var tap = cellCommand != null ? cellCommand.GetValue(viewModel) : Property(cell, "ItemCommand").GetValue(cell);
                        ((ICommand)tap)?.Execute(cell);
                    }
                    break;
                case "wifi":
                    // The phone's own Wi-Fi scan, handed to the screen as its view does.
                    var search = (SearchWifiViewModel)viewModel;
                    var found = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Skip(1);
                    search.CellsVMs = search.LoadCellVMs(found.Select(ssid => new WifiModel { Ssid = ssid }).ToList()).GetAwaiter().GetResult();
                    break;
                case "call":
                    // A public method the phone's view calls, its arguments typed after its name.
                    var method = viewModel.GetType().GetMethods().FirstOrDefault(m => m.Name == words[1]) ?? throw new InvalidOperationException("no " + words[1] + " on " + viewModel.GetType().Name);
                    var typed = words.Length > 2 ? words[2].Split(' ') : new string[0];
                    method.Invoke(viewModel, method.GetParameters().Select((p, i) => i < typed.Length ? FromText(typed[i], p.ParameterType) : p.DefaultValue).ToArray());
                    break;
                case "answer":
                    // The view's reply to the screen's last request, the rest of the line as typed.
                    presenter.Request.Action(words.Length > 1 ? line.Substring(line.IndexOf(' ') + 1) : "");
                    break;
                case "back":
                    Mvx.IoCProvider.Resolve<IMvxNavigationService>().Close(viewModel);
                    break;
                default:
                    throw new InvalidOperationException("commands: show, set <Property> <value>, do <Command> [argument], cell <n> [value], cell <n>.<m>, wifi <ssid>..., call <Method> [arguments], answer <text>, back, quit");
            }
        }

        /// <summary>The public properties a view binds, a redeclared one in place of the one it hides.</summary>
        public static IEnumerable<PropertyInfo> Properties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0)
                .GroupBy(p => p.Name)
                .Select(g => g.First(p => !g.Any(other => other.DeclaringType.IsSubclassOf(p.DeclaringType))));
        }

        private static PropertyInfo Property(object target, string name)
        {
            return Properties(target.GetType()).FirstOrDefault(p => p.Name == name) ?? throw new InvalidOperationException("no " + name + " on " + target.GetType().Name);
        }

        private static void Set(object target, string path, string text)
        {
            var names = path.Split('.');
            for (int i = 0; i < names.Length - 1; i++)
                target = Property(target, names[i]).GetValue(target);
            var property = Property(target, names[names.Length - 1]);
            property.SetValue(target, FromText(text, property.PropertyType));
        }

        private static object FromText(string text, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(string) ? text : Convert.ChangeType(text, type);
        }
    }
}
