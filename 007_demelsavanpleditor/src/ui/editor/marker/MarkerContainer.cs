/*
 * Holds the markers attached to one document offset and picks the one to show by priority.
 * addMarker does not add a second marker of a type already present; it merges the new marker's
 * settings into the existing one. removeMarker drops markers by type, and getMarker returns the
 * highest-priority entry.
 */
using java.util;
namespace de.melsavan.pleditor.ui.editor.marker {
    internal class MarkerContainer : java.lang.Object {
        public virtual void addMarker(Marker marker) {
            bool found = false;
            for (int index = 0; index < this.markers.size(); ++index) {
                Marker existing = (Marker)this.markers.get(index);
                if (existing.getType() == marker.getType()) {
                    found = true;
                    existing.updateWithSettings(marker);
                    break;
                }
            }
            if (!found)
                this.markers.add(marker);
        }

        public MarkerContainer(int offset) {
            this.markers = new ArrayList();
            this.offset = offset;
        }

        /// <summary>
        /// Matches are collected first and removed afterward, so removal does not disturb the index
        /// loop. Every marker of that type is removed, even if there are several.
        /// </summary>
        public virtual void removeMarker(int markerType) {
            ArrayList list = new ArrayList();
            for (int index = 0; index < this.markers.size(); ++index) {
                Marker marker = (Marker)this.markers.get(index);
                if (marker.getType() == markerType)
                    list.add(marker);
            }
            for (int index = 0; index < list.size(); ++index)
                this.markers.remove(list.get(index));
        }

        /// <summary>
        /// Returns null when the container is empty. On equal priority the earlier-added marker
        /// wins, because only a strictly higher priority replaces the current pick.
        /// </summary>
        public virtual Marker getMarker() {
            Marker marker = null;
            for (int index = 0; index < this.markers.size(); ++index) {
                if (marker == null)
                    marker = (Marker)this.markers.get(index);
                else if (marker.getPriority() < ((Marker)this.markers.get(index)).getPriority())
                    marker = (Marker)this.markers.get(index);
            }
            return marker;
        }

        public virtual int getOffset() {
            return this.offset;
        }

        internal List markers;

        private readonly int offset;
    }
}
