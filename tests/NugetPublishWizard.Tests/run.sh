#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build NugetPublishWizard.Tests.csproj -c Release -nologo -v q
cd bin/Release/net48
export MONO_IOMAP=all
set +e
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" NugetPublishWizard.Tests.dll -parallel none -noshadow "$@" | tee /tmp/NugetPublishWizard.Tests.log
status=${PIPESTATUS[0]}
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/NugetPublishWizard.Tests.log | tail -n 1)
read -r total errors failed skipped <<< "$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit "$status"
