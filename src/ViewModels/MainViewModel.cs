using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using MineTra.Properties;
using MineTra.Services;
using GalaSoft.MvvmLight;
using CommonServiceLocator;

namespace MineTra.ViewModels
{
  /// <summary>
  /// This class contains properties that the main View can data bind to.
  /// <para>
  /// Use the <strong>mvvminpc</strong> snippet to add bindable properties to this ViewModel.
  /// </para>
  /// <para>
  /// You can also use Blend to data bind with the tool's support.
  /// </para>
  /// <para>
  /// See http://www.galasoft.ch
  /// </para>
  /// </summary>
  public class MainViewModel : ViewModelBase, ITemperatureService
  {
    /// <summary>
    /// Resolved in the constructor; Title and the language restart prompt read ApplicationTitle
    /// from it.
    /// </summary>
    private IBrandService m_BrandService;

    /// <summary>
    /// Initializes a new instance of the MainViewModel class.
    /// </summary>
    public MainViewModel()
    {
      m_BrandService = ServiceLocator.Current.GetInstance<IBrandService>();

      // Languages run before units, and each initializer assigns through its property setter, so
      // the saved values are checked against settings at startup.
      this.InitializeLanguages();
      this.InitializeTemperatureUnits();
    }
    public string Title
    {
      get { return m_BrandService.ApplicationTitle; }
    }

    #region Language selection

    /// <summary>
    /// Get languages for the current release 
    /// </summary>
    public List<CultureInfo> Languages
    {
      get;
      private set;
    }

    public CultureInfo SelectedLanguage
    {
      get { return m_SelectedLanguage; }
      set
      {
        if (Set(() => SelectedLanguage, ref m_SelectedLanguage, value) == false)
        {
           return;
        }

        // When the selection already matches the saved setting, nothing is written and no restart
        // prompt is shown. The startup assignment from settings takes this path on every run.
        if ( Settings.Default.Language == this.SelectedLanguage.TwoLetterISOLanguageName )
        {
          return;
        }

        UpdateLanguage();
      }
    }
    private CultureInfo m_SelectedLanguage;

    #endregion

    #region Temperature units selection

    /// <summary>
    /// Get temperature units for the current release 
    /// </summary>
    public List<TemperatureUnit> TemperatureUnits
    {
      get;
      private set;
    }

    public TemperatureUnit SelectedTemperatureUnit
    {
      get { return m_SelectedTemperatureUnit; }
      set
      {
        if (Set(() => SelectedTemperatureUnit, ref m_SelectedTemperatureUnit, value) == false)
        {
          return;
        }

        UpdateTemperatureUnit();
      }
    }
    private TemperatureUnit m_SelectedTemperatureUnit;

    #endregion

    #region Private methods

    /// <summary>
    /// Initialize languages
    /// </summary>
    private void InitializeLanguages()
    {
      // On first run the brand decides the default language: "Peltador" gets "it" and every other
      // brand gets "en".
      IBrandService brandService = ServiceLocator.Current.GetInstance<IBrandService>();

      // 5 languages supported in this release, this set of languages is compile time
      this.Languages = new List<CultureInfo>();
      Languages.Add(CultureInfo.GetCultureInfo("en"));
      Languages.Add(CultureInfo.GetCultureInfo("sv"));
      Languages.Add(CultureInfo.GetCultureInfo("de"));
      Languages.Add(CultureInfo.GetCultureInfo("fr"));
      Languages.Add(CultureInfo.GetCultureInfo("it"));
     
      // first time this is evaluated the setting is an empty string
      if (string.IsNullOrEmpty(Settings.Default.Language))
      {
        Settings.Default.Language = "en";

        if (brandService.BrandName == "Peltador")
        {
           Settings.Default.Language = "it";
        }
      }

      SelectedLanguage = CultureInfo.GetCultureInfo(Settings.Default.Language);
      // The first assignment raises the change and finds the setting equal, so it returns early.
      // This second assignment carries the same culture, so Set reports no change and nothing
      // happens.
      this.SelectedLanguage = CultureInfo.GetCultureInfo(Settings.Default.Language);
    }

    /// <summary>
    /// Initialize temperature units
    /// </summary>
    private void InitializeTemperatureUnits()
    {
      // First time
      if (string.IsNullOrEmpty(Settings.Default.CurrentTemperatureUnit))
      {
        // The stored text must match TemperatureUnit.ToString(), because both the comparison when
        // saving and the lookup in SelectTemperature compare that string.
        Settings.Default.CurrentTemperatureUnit = TemperatureUnit.K.ToString();
      }

      this.TemperatureUnits = new List<TemperatureUnit> {TemperatureUnit.K, TemperatureUnit.C, TemperatureUnit.F};
      // The unit is built from the saved string rather than taken from TemperatureUnits, so it is
      // not the same instance as any list entry.
      SelectedTemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
    }

    private void UpdateLanguage()
    {
      Settings.Default.Language = this.SelectedLanguage.TwoLetterISOLanguageName;
      Settings.Default.Save();

      // The language is saved right away, but the user is told to restart before the new language
      // applies.
      MessageBox.Show(
        string.Format(My.Resources.Resources.LanguageChangedRestartPrompt, m_BrandService.ApplicationTitle));
    }

    private void UpdateTemperatureUnit()
    {
      // Settings are saved only when the unit text actually differs, which avoids a write on
      // startup.
      if (Settings.Default.CurrentTemperatureUnit == this.SelectedTemperatureUnit.ToString())
      {
        return;
      }

      Settings.Default.CurrentTemperatureUnit = this.SelectedTemperatureUnit.ToString();
      Settings.Default.Save();
    }

    /// <summary>
    /// Set temperature to the specified unit
    /// </summary>
    /// <param name="unit">Unit to change to</param>
    /// <returns>Always true</returns>
    protected virtual bool SelectTemperature(string unit)
    {
      // When no entry matches, this yields null, and null is then assigned as the selection.
      var selectedTemperatureUnit = this.TemperatureUnits.FirstOrDefault(currentUnit => currentUnit.ToString() == unit);
      this.SelectedTemperatureUnit = selectedTemperatureUnit;
      return true;
    }

    /// <summary>
    /// Set temperature to the specified unit
    /// </summary>
    /// <param name="unit">Unit to change to</param>
    /// <returns>Always true</returns>
    bool ITemperatureService.SelectTemperature(string unit)
    {
      return SelectTemperature(unit);
    }


    #endregion
  }
}
