/*
 * Fills the About screen's text when the view model is created. In design mode it sets only a
 * placeholder description. At run time it takes the title from the brand service, the product,
 * version, company and description from the entry assembly's attributes, and the configuration kit
 * version and COM port name from FormCommunication and Module1. The properties do not raise change
 * notifications, so the view shows the values set in the constructor.
 */
using System;
using System.Reflection;
using GalaSoft.MvvmLight;
using CommonServiceLocator;
using MineTra.Services;
using MineTra.Utilities;
using MineTra.Resources;

namespace MineTra.ViewModels
{
    public class AboutViewModel : ViewModelBase
    {
        public AboutViewModel()
        {
            if (IsInDesignMode)
            {
                // Returns before reaching the service locator, so the designer needs no registered
                // services.
                this.Description = "At runtime, the labels' text will be replaced with the application's assembly information. Customize the application's assembly information for each brand.";
                return;
            }

            var brandService = ServiceLocator.Current.GetInstance<IBrandService>();
            var assemblyInfoResolver = new AssemblyInfoResolver(Assembly.GetEntryAssembly());
            
            // The brand's application title is placed into the localized title format.
            this.Title = string.Format(MineTra.Resources.Texts.Texts.AboutView_Title, brandService.ApplicationTitle);
            this.Product = assemblyInfoResolver.Product;
            this.Version = assemblyInfoResolver.AssemblyVersion.ToString();

            if(Product != "Evomini Configurator")
            {
                this.Copyright = assemblyInfoResolver.Copyright; 
            }
            else
            {
                this.Copyright = ""; 
            }
          
            this.Company = assemblyInfoResolver.Company;
            this.Description = assemblyInfoResolver.Description;

            // Reads the kit version from a label on FormCommunication.Default, so the text
            // reflects that label at the moment the view model is built.
            this.ConfigurationKitVersion = string.Format(MineTra.Resources.Texts.Texts.AboutView_ConfigurationKitVersionText, FormCommunication.Default.LabelVersionConfigurationKit.Text, Module1.ComPortNameText);
        }

        public string Title { get; set; }
        public string Product { get; set; }
        public string Version { get; set; }
        public string Copyright { get; set; }
        public string Company { get; set; }
        public string Description { get; set; }
        public string ConfigurationKitVersion { get; set; }
    }
}
