/*
 * Extends Source with a single UID string, which is null until set.
 */
namespace FENMEBEX.Entity {
    public class UHDSource : Source {
        private string uid;
        public string UID { get => uid; set => uid = value; }
        public UHDSource() : base() {
        }
    }
}
