#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build NugetPublishWizard.Tests.csproj -c Release -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd bin/Release/net48
export MONO_IOMAP=all
# the API key test saves user settings: keep them out of the user's own
export XDG_DATA_HOME="$(mktemp -d)"
log="$XDG_DATA_HOME/tests.log"
set +e
xvfb-run -a mono "$runner" NugetPublishWizard.Tests.dll -parallel none -noshadow "$@" | tee "$log"
status=${PIPESTATUS[0]}
set -e
read -r total errors failed skipped <<< "$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tail -n 1 | tr -dc '0-9 ' | tr -s ' ')"
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit "$status"
