# Install script for the Quanedex template: copy it over ../install.py (same data.rar, validation.md5, RTF files).
template = "Quanedex"
min_version = "26.0.0"
target_version = "26.1.0"
architecture = "x86"
installer_mode = "FullInstall"     # PatchInstall to update an installed 26.0.x
processes_to_start = []
terms_and_conditions_rtf = "AGB.rtf"
what_has_changed_rtf = "Changes.rtf"
backup_question = True
