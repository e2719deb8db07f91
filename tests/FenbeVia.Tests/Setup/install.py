# Install script of the example setup (read by FenbeVia's IronPython engine).
template = "TimeTracking"          # Quanedex, DbManager or TimeTracking
min_version = "0.9.0"
target_version = "0.10.0"
architecture = "x86"               # x86, x64 or AnyCpu
installer_mode = "FullInstall"     # FullInstall or PatchInstall
processes_to_start = []            # executables (or (exe, argument) pairs) started after the install
terms_and_conditions_rtf = "AGB.rtf"
what_has_changed_rtf = "Changes.rtf"
backup_question = True
system_check_required = False

def bootstrapHook():
    pass

def _note(name):
    # each hook leaves its name in hooks.log in the install folder
    with open(ScriptMethods.Parameter.InstallPath + "/hooks.log", "a") as log:
        log.write(name + "\n")

def preInstallHook():
    _note("preInstallHook")

def postUnzipHook():
    _note("postUnzipHook")

def postConfUpdateHook():
    _note("postConfUpdateHook")

def postInstallHook():
    _note("postInstallHook")
