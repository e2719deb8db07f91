/*
 * One shortcut's name, relative start path, icon path and two path keys. ApplicationLinks groups
 * these by key.
 */
namespace FenbeVia
{
    public class LinkElement
    {
        public string Name { get; set; }
        public string RelativeStartPath { get; set; }
        public string IconPath { get; set; }
        public string SystemStartUpPathKey { get; set; }
        public string SystemIconSavePathKey { get; set; }
    }
}
