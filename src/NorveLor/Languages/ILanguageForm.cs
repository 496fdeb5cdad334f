namespace NorveLor.Languages
{
    // Formulário cujos textos vêm do arquivo de idioma
    internal interface ILanguageForm
    {
        // Carrega os textos dos controles no idioma atual
        void LoadLanguage();
    }
}
