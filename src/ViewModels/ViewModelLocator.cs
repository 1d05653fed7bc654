using GalaSoft.MvvmLight.Ioc;
using CommonServiceLocator;

namespace MineTra.ViewModels
{
  /// <summary>
  /// This class contains static references to all the view models in the
  /// application and provides an entry point for the bindings.
  /// <para>
  /// Use the <strong>mvvmlocatorproperty</strong> snippet to add ViewModels
  /// to this locator.
  /// </para>
  /// <para>
  /// See http://www.galasoft.ch/mvvm
  /// </para>
  /// </summary>
  public class ViewModelLocator
  {
    /// <summary>
    /// Initializes a new instance of the ViewModelLocator class.
    /// </summary>
    public ViewModelLocator()
    {
      // These registrations have to happen before any property below asks ServiceLocator for an
      // instance, or that lookup fails.
      SimpleIoc.Default.Register<MainViewModel>();
      SimpleIoc.Default.Register<WelcomeViewModel>();
      SimpleIoc.Default.Register<ProjectViewModel>();
      SimpleIoc.Default.Register<TransmittersViewModel>();
      SimpleIoc.Default.Register<AboutViewModel>();
    }

    public MainViewModel Main
    {
      // SimpleIoc keeps one instance per registered type by default, so every binding to Main
      // shares the same MainViewModel, and the settings initialization in its constructor runs
      // once.
      get { return ServiceLocator.Current.GetInstance<MainViewModel>(); }
    }

    public WelcomeViewModel Welcome
    {
      get { return ServiceLocator.Current.GetInstance<WelcomeViewModel>(); }
    }

    public ProjectViewModel Project
    {
      get { return ServiceLocator.Current.GetInstance<ProjectViewModel>(); }
    }

    public TransmittersViewModel Transmitters
    {
      get { return ServiceLocator.Current.GetInstance<TransmittersViewModel>(); }
    }

    public AboutViewModel About
    {
      get { return ServiceLocator.Current.GetInstance<AboutViewModel>(); }
    }

    /// <summary>
    /// Cleans up.
    /// </summary>
    public static void Cleanup()
    {
    }
  }
}
