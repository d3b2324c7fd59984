#!/usr/bin/env bash
# 用法：
#   bash run.sh test              构建全部项目并运行全部测试（缺少时先装 Debian 的 Mono 与 Xvfb）
#   bash run.sh start [窗体名]    在本机启动 AnalyseWebService 替身，再运行 UI.exe 窗体名
#   bash run.sh install           只安装缺少的 Debian 包
set -euo pipefail
cd "$(dirname "$0")"

install() {
    if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null; then
        sudo=$([ "$(id -u)" = 0 ] || echo sudo)
        $sudo apt-get update
        DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y mono-complete xvfb xauth
    fi
}

build() {
    install
    dotnet build Analyse.slnx -nologo -v q
}

case "${1:-test}" in
    install)
        install ;;
    test)
        build
        log=$(mktemp)
        status=0
        xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
            tests/bin/Debug/Tests.dll 2>&1 | tee "$log" || status=$?
        sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' "$log" | tail -1 |
            while read -r total errors failed; do echo "$((total - errors - failed)) passed, $((errors + failed)) failed"; done
        exit $status ;;
    start)
        build
        (cd stubs/AnalyseWebServiceServer/bin/Debug && exec mono AnalyseWebServiceServer.exe) &
        server=$!
        trap 'kill $server' EXIT
        sleep 2
        cd src/bin/Debug
        if [ -n "${DISPLAY:-}" ]; then mono UI.exe "${@:2}"; else xvfb-run -a mono UI.exe "${@:2}"; fi ;;
    *)
        sed -n '2,5p' "$0"; exit 2 ;;
esac
