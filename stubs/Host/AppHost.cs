// Stand-in for the Android head (MainActivity) and Xamarin.Forms' Android renderers: starts the
// app as MainActivity does, prints what the screen would show and takes a person's actions as
// text commands, one a line (see README).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.CognitiveServices.Speech.Audio;
using Rg.Plugins.Popup.Services;
using SmartConference.Const;
using SmartConference.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SmartConference.Host
{
    public class AppHost : IDisposable
    {
        readonly TextWriter output;
        readonly MainLoop loop = new MainLoop();
        readonly PlatformServices services;
        readonly OrientationService orientation = new OrientationService();
        readonly EnvironmentService environment = new EnvironmentService();
        readonly Stack<Action<string>> questions = new Stack<Action<string>>();
        Page shown;

        public AppHost(TextWriter output)
        {
            this.output = output;
            loop.Crashed = ex => Print("crash: " + ex);
            SynchronizationContext.SetSynchronizationContext(loop);
            services = new PlatformServices(loop);
            Device.PlatformServices = services;
            DependencyService.RegisterSingleton<IOrientationService>(orientation);
            DependencyService.RegisterSingleton<IMicrophoneService>(new MicrophoneService(this));
            DependencyService.RegisterSingleton<IEnvironment>(environment);
            DependencyService.RegisterSingleton<IToast>(new ToastService(this));
            DependencyService.RegisterSingleton<IDeserializer>(new PropertiesFile());
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
            // Android shows these alerts as native dialogs; here the question is printed and the
            // next answer command settles it, and any text other than the exact accept label
            // counts as cancel.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) =>
                Ask($"alert: {args.Message} [{string.Join("/", new[] { args.Accept, args.Cancel }.Where(b => b != null))}]", text => args.SetResult(text == args.Accept)));
            // The answered text is returned as the chosen button even when it names none of the
            // sheet's buttons, which a real action sheet cannot return.
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) =>
                Ask($"action sheet: {args.Title} [{string.Join("/", args.Buttons.Append(args.Cancel).Where(b => b != null))}]", args.SetResult));
        }

        public void Print(string line)
        {
            lock (output)
            {
                output.WriteLine(line);
            }
        }

        /// <summary>
        /// Shows a dialog; `answer` answers the newest one open.
        /// </summary>
        public void Ask(string question, Action<string> answer)
        {
            questions.Push(answer);
            Print(question);
        }

        /// <summary>
        /// What MainActivity.OnCreate does: the app is made with its platform and started.
        /// </summary>
        public void Start()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Constants.dbPath));
            App app = new App(new PlatformService());
            app.SendStart();
            Refresh();
        }

        public void Quit()
        {
            Application.Current.SendSleep();
            Run(Application.Current.SavePropertiesAsync());
        }

        public void Dispose()
        {
            services.StopTimers();
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
        }

        /// <summary>
        /// Runs one command; false on quit.
        /// </summary>
        public bool Execute(string line)
        {
            string command = line.Trim();
            string rest = "";
            int space = command.IndexOf(' ');
            if (space > 0)
            {
                rest = command.Substring(space + 1).Trim();
                command = command.Substring(0, space);
            }
            string[] args = rest.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                switch (command)
                {
                    case "":
                        break;
                    case "show":
                        Show();
                        break;
                    case "tap":
                        Tap(rest);
                        break;
                    case "type":
                        Type(args[0], rest.Substring(args[0].Length).Trim());
                        break;
                    case "pick":
                        // The pages open their hidden pickers from a button.
                        ((Picker)Find(args[0], false)).SelectedIndex = int.Parse(args[1]);
                        break;
                    case "select":
                        ListView list = (ListView)Find(args[0]);
                        // Only SelectedItem changes, so ItemSelected fires, but ItemTapped, which
                        // a real tap on an Android row also raises, does not.
                        list.SelectedItem = list.ItemsSource.Cast<object>().ElementAt(int.Parse(args[1]));
                        break;
                    case "action":
                        Cell cell = ((ITemplatedItemsView<Cell>)Find(args[0])).TemplatedItems[int.Parse(args[1])];
                        ((IMenuItemController)cell.ContextActions.First(item => item.Text == args[2])).Activate();
                        break;
                    case "go":
                        Shell shell = (Shell)Application.Current.MainPage;
                        ((IShellController)shell).OnFlyoutItemSelected(shell.Items[int.Parse(rest)]);
                        break;
                    case "back":
                        Back();
                        break;
                    case "answer":
                        Answer(rest);
                        break;
                    case "say":
                        Run(DefaultMicrophone.Say(rest));
                        break;
                    case "wait":
                        Stopwatch waited = Stopwatch.StartNew();
                        while (waited.ElapsedMilliseconds < int.Parse(rest))
                        {
                            loop.RunOne(10);
                        }
                        break;
                    case "quit":
                        return false;
                    default:
                        Print("unknown command: " + command);
                        break;
                }
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is InvalidCastException || ex is FormatException || ex is IndexOutOfRangeException || ex is ArgumentException)
            {
                Print("error: " + ex.Message);
            }
            Refresh();
            return true;
        }

        /// <summary>
        /// Runs the main loop until it has been idle for settle milliseconds and the app's handlers
        /// have finished, but for those waiting on a dialog (ten seconds at most).
        /// </summary>
        void Pump(int settle)
        {
            Stopwatch idle = Stopwatch.StartNew();
            Stopwatch total = Stopwatch.StartNew();
            while (idle.ElapsedMilliseconds < settle || (loop.Running > 0 && questions.Count == 0 && total.ElapsedMilliseconds < 10000))
            {
                if (loop.RunOne(10))
                {
                    idle.Restart();
                }
            }
        }

        void Run(Task task)
        {
            while (!task.IsCompleted)
            {
                loop.RunOne(10);
            }
        }

        /// <summary>
        /// Lets the app settle, then makes the page now on screen appear as the renderer would.
        /// </summary>
        void Refresh()
        {
            Pump(150);
            Page page = CurrentPage();
            while (page != shown)
            {
                shown?.SendDisappearing();
                shown = page;
                page.IsPlatformEnabled = true;
                Print("page: " + page.Title);
                page.SendAppearing();
                Pump(150);
                page = CurrentPage();
            }
        }

        static Page CurrentPage()
        {
            IReadOnlyList<Rg.Plugins.Popup.Pages.PopupPage> popups = PopupNavigation.Instance.PopupStack;
            if (popups.Count > 0)
            {
                return popups[popups.Count - 1];
            }
            if (Application.Current.MainPage is Shell shell)
            {
                // The renderer makes the selected item's page.
                ((IShellContentController)shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();
                return shell.CurrentPage;
            }
            return Application.Current.MainPage;
        }

        /// <summary>
        /// The page's views with whether they can be seen, parents first.
        /// </summary>
        static IEnumerable<(Element element, bool visible)> Tree(Element parent, bool visible = true)
        {
            foreach (Element child in ((IElementController)parent).LogicalChildren)
            {
                bool shown = visible && (!(child is VisualElement view) || view.IsVisible);
                yield return (child, shown);
                foreach ((Element, bool) descendant in Tree(child, shown))
                {
                    yield return descendant;
                }
            }
        }

        /// <summary>
        /// x:Name of each view, from the page's fields that InitializeComponent set.
        /// </summary>
        static Dictionary<object, string> Names(Page page)
        {
            Dictionary<object, string> names = new Dictionary<object, string>();
            foreach (FieldInfo field in page.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (typeof(Element).IsAssignableFrom(field.FieldType) && field.GetValue(page) is object view && !names.ContainsKey(view))
                {
                    names[view] = field.Name;
                }
            }
            return names;
        }

        static string TextOf(object view) => view.GetType().GetProperty("Text")?.GetValue(view) as string;

        static PropertyInfo CheckedOf(object view) => view.GetType().GetProperty("IsChecked");

        /// <summary>
        /// A view (visible unless said otherwise) by x:Name, else by its text; toolbar items and the shell's flyout items too.
        /// </summary>
        object Find(string name, bool visibleOnly = true)
        {
            Dictionary<object, string> names = Names(shown);
            List<object> views = Tree(shown).Where(v => v.visible || !visibleOnly).Select(v => (object)v.element).Concat(shown.ToolbarItems).ToList();
            if (Application.Current.MainPage is Shell shell && shown == shell.CurrentPage)
            {
                views.AddRange(shell.Items);
            }
            object found = views.FirstOrDefault(v => names.TryGetValue(v, out string n) && n == name)
                ?? views.FirstOrDefault(v => TextOf(v) == name || (v is ShellItem item && item.Title == name));
            return found ?? throw new InvalidOperationException($"no visible view '{name}' on this page");
        }

        void Tap(string name)
        {
            object view = Find(name);
            switch (view)
            {
                case Button button:
                    // Only Clicked is sent here; the Pressed and Released events that a real touch
                    // on Android raises are not.
                    button.SendClicked();
                    break;
                case ImageButton imageButton:
                    imageButton.SendClicked();
                    break;
                case MenuItem item:
                    ((IMenuItemController)item).Activate();
                    break;
                case ShellItem item:
                    ((IShellController)Application.Current.MainPage).OnFlyoutItemSelected(item);
                    break;
                default:
                    PropertyInfo isChecked = CheckedOf(view) ?? throw new InvalidOperationException($"'{name}' can't be tapped");
                    isChecked.SetValue(view, !(bool)isChecked.GetValue(view));
                    break;
            }
        }

        void Type(string name, string text)
        {
            // Unlike typing on Android, Text changes in one step instead of once per keystroke.
            // Focus is set and then cleared, so Focused and Unfocused fire, but Completed is never
            // raised.
            InputView input = (InputView)Find(name);
            input.Text = text;
            IVisualElementController controller = input;
            controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
            controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
        }

        void Back()
        {
            // Unlike the Android back button, this pops directly without asking the page's
            // OnBackButtonPressed first, so a page cannot cancel it.
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                PopupNavigation.Instance.PopAsync();
            }
            else if (shown.Navigation.NavigationStack.Count > 1)
            {
                shown.Navigation.PopAsync();
            }
            else
            {
                Print("error: nothing to go back to");
            }
        }

        void Answer(string text)
        {
            if (questions.Count == 0)
            {
                throw new InvalidOperationException("nothing to answer");
            }
            questions.Pop()(text);
        }

        void Show()
        {
            Dictionary<object, string> names = Names(shown);
            Print("page: " + shown.Title + (orientation.IsLandscape ? " [landscape]" : "") + (environment.IsFullScreen ? " [full screen]" : ""));
            if (Application.Current.MainPage is Shell shell && shown == shell.CurrentPage)
            {
                Print("  flyout: " + string.Join(" | ", shell.Items.Select((item, i) => i + " " + item.Title)));
            }
            foreach (ToolbarItem item in shown.ToolbarItems)
            {
                names.TryGetValue(item, out string name);
                Print($"  toolbar {name} {item.Text}".TrimEnd());
            }
            foreach ((Element view, bool visible) in Tree(shown))
            {
                names.TryGetValue(view, out string name);
                string text = TextOf(view);
                PropertyInfo isChecked = CheckedOf(view);
                if ((name == null && (!visible || string.IsNullOrEmpty(text)) && isChecked == null) || view is Cell)
                {
                    continue;
                }
                List<string> parts = new List<string> { view.GetType().Name };
                if (name != null)
                {
                    parts.Add(name);
                }
                if (text != null)
                {
                    text = text.TrimEnd('\n');
                    parts.Add("\"" + (text.Length > 200 ? text.Substring(0, 200) + "..." : text) + "\"");
                }
                if (isChecked != null)
                {
                    parts.Add((bool)isChecked.GetValue(view) ? "[x]" : "[ ]");
                }
                if (view is Picker picker)
                {
                    parts.Add($"[{string.Join(", ", picker.Items)}] selected {picker.SelectedIndex}");
                }
                if (view is VisualElement turned && turned.Rotation != 0)
                {
                    parts.Add($"(turned {turned.Rotation})");
                }
                if (!visible)
                {
                    parts.Add("(hidden)");
                }
                else if (view is VisualElement element && !element.IsEnabled)
                {
                    parts.Add("(disabled)");
                }
                Print("  " + string.Join(" ", parts));
                if (view is ListView list)
                {
                    ITemplatedItemsList<Cell> cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
                    for (int i = 0; i < cells.Count; i++)
                    {
                        Print($"    {i}: " + (cells[i] is TextCell cell ? cell.Text + " | " + cell.Detail : cells[i].BindingContext));
                    }
                }
            }
        }
    }
}
