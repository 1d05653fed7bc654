/*
 * Startup wiring for the WPF application. The static constructor publishes the brand title as the
 * ApplicationTitle environment variable and creates the logger. The instance constructor applies
 * the saved UI language, registers services in SimpleIoc, and exposes the view model locator and
 * the brand service as application resources. Unhandled exceptions from the dispatcher or any
 * thread are logged, the user is offered the log file, and the process then exits with code 1.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using MineTra.Resources.Texts;
using MineTra.Services;
using GalaSoft.MvvmLight.Ioc;
using CommonServiceLocator;
using log4net;
using log4net.Repository.Hierarchy;

[assembly: log4net.Config.XmlConfigurator]

namespace MineTra
{
    public partial class App : Application
    {
        static App()
        {
			Environment.SetEnvironmentVariable("ApplicationTitle", BrandTexts.ApplicationTitle);

			Log = LogManager.GetLogger(typeof(App));
        }

        static readonly ILog Log;

        public App()
        {
            // The language chosen in the main window (saved in the settings) applies from the next start.
            if (!string.IsNullOrEmpty(MineTra.Properties.Settings.Default.Language))
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(MineTra.Properties.Settings.Default.Language);

            // The provider must be set and IBrandService registered before the Brand resource
            // below resolves it through ServiceLocator.Current.
            ServiceLocator.SetLocatorProvider(GetCurrentServiceLocator);
            SimpleIoc.Default.Register<IBrandService, Brands.BrandService>();
            SimpleIoc.Default.Register<ITransmitterService, Transmitters.TransmitterService>();
            // These two are registered as factories rather than instances because the main window
            // does not exist yet while this constructor runs; they read it only when called.
            SimpleIoc.Default.Register<IProgressService>(ProgressService);
            SimpleIoc.Default.Register<ITemperatureService>(TemperatureService);

            // The views bind to their view models through this locator, and to the brand's brushes.
            Resources.Add("Locator", new ViewModels.ViewModelLocator());
            Resources.Add("Brand", ServiceLocator.Current.GetInstance<IBrandService>());

            DispatcherUnhandledException += OnDispatcherUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += OnThreadException;
        }

        private void OpenLogAndExit(string message)
		{
			// Only the first FileAppender on the root logger is used. If it has no file, the user
			// sees just the exit message.
			var appender = ((Hierarchy) LogManager.GetRepository()).Root.Appenders.OfType<log4net.Appender.FileAppender>().FirstOrDefault();
			var logPath = appender == null ? string.Empty : appender.File;

			if (string.IsNullOrEmpty(logPath))
			{
				MessageBox.Show(string.Format("{0}, exiting.", message));
				Application.Current.Shutdown(1);
				return;
			}

			// Every answer, including No and Cancel, still ends with exit code 1. Yes also opens
			// the log file with its associated program through Process.Start.
			var res = MessageBox.Show(string.Format("{0}. Would you like to open the log?", message), "Error", MessageBoxButton.YesNoCancel, MessageBoxImage.Error);

			if (res == MessageBoxResult.Yes)
			{
				Process.Start(logPath);
			}

            
			Application.Current.Shutdown(1);
		}

        private void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
		{
			Log.Error("unhandled exception", e.Exception);
			OpenLogAndExit("Something unexpected happened.. The program will terminate.");
		}
        private void OnThreadException(object sender, UnhandledExceptionEventArgs e)
		{
			// ExceptionObject is cast with as, so a thrown object that is not an Exception is
			// logged with a null exception.
			Log.Error("unhandled exception", e.ExceptionObject as Exception);
			OpenLogAndExit("Something unexpected happened.. The program will terminate.");
		}

        static IServiceLocator GetCurrentServiceLocator()
        {
            return SimpleIoc.Default;
        }

        static IProgressService ProgressService()
        {
            return Application.Current.MainWindow as IProgressService;
        }

        static ITemperatureService TemperatureService()
        {
            // Assumes the main window is set. If its DataContext does not implement
            // ITemperatureService, the result is null.
            return Application.Current.MainWindow.DataContext as ITemperatureService;
        }
    }
}
