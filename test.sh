#!/bin/bash
# Starts the site with run.sh and checks each job's page.
cd "$(dirname "$0")"
setsid ./run.sh > /tmp/brarenex.log 2>&1 &
trap "kill -- -$!" EXIT
site=127.0.0.1:8080
for i in $(seq 120); do curl -sf -o /dev/null $site/AmazonVm/AddKeyValuePair && break; sleep 1; done
passed=0 failed=0
check() { if [ "$2" = "$3" ]; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL $1: $2"; fi; }
check "key/value pair form" "$(curl -s $site/AmazonVm/AddKeyValuePair | grep -o '<form.*<script>')" \
  '<form action="/AmazonVm/CreateAmazonKeyValuePair?Length=8" class="form-horizontal" data-ajax="true" data-ajax-begin="Layout.Loading(true);" data-ajax-complete="Layout.Loading(false);" data-ajax-method="Post" id="CreateKeyValuePair" method="post" name="CreateKeyValuePair"></form><script>'
check "transport rule groups" "$(curl -s $site/ExchangeTransportRule/AddTransportRule | grep -o '<h4>[^<]*\|"[A-Za-z]*">' | tr -d '\n"')" \
  '<h4>Apply this rule if...Conditions>From>FromScope>Conditions>SentTo>Conditions>SubjectContainsWords>Conditions>AttachmentSizeOver><h4>Do the following...Actions>ModerateMessageByUser>Actions>RedirectMessageTo>Actions>RejectMessageReasonText>'
[ $failed = 0 ] || cat /tmp/brarenex.log
echo "$passed passed, $failed failed"
[ $failed = 0 ]
