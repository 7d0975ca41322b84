-- H7618DK 店別在庫品番比較: the tables the program reads (PostgreSQL stands in for the site's Oracle server)
-- and the rows the program itself needs (messages, the company system row).
SET client_min_messages = warning;
DROP TABLE IF EXISTS msg, systm, tenpo, maker, bumon, kisetu, tenpojan, uriage, zaiko;

CREATE TABLE msg (msgno int PRIMARY KEY, msg text NOT NULL);
CREATE TABLE systm (kaisya int PRIMARY KEY, hajime int NOT NULL, sime int NOT NULL);
CREATE TABLE tenpo (tenpo int PRIMARY KEY, name text NOT NULL);
CREATE TABLE maker (maker int PRIMARY KEY, name text NOT NULL);
CREATE TABLE bumon (bumon int PRIMARY KEY, name text NOT NULL, bkubn2 numeric(4) NOT NULL DEFAULT 0);
CREATE TABLE kisetu (kisetu int PRIMARY KEY, name text NOT NULL);
-- 店舗別商品マスタ: esdate 最終仕入日 (yyyyMMdd), genka 下代単価, baika 上代単価, itaku 委託区分 (0 買取 1 委託)
CREATE TABLE tenpojan (
    tenpo int NOT NULL, syohn bigint NOT NULL, maker int NOT NULL, bumon int NOT NULL,
    hinban text NOT NULL, color text NOT NULL, ssize text NOT NULL, kisetu int NOT NULL,
    esdate int NOT NULL DEFAULT 0, genka numeric(10) NOT NULL DEFAULT 0, baika numeric(10) NOT NULL DEFAULT 0,
    itaku int NOT NULL DEFAULT 0, PRIMARY KEY (tenpo, syohn));
-- 売上: udate 売上日 (yyyyMMdd), kosu 数量, urkei 売上額
CREATE TABLE uriage (tenpo int NOT NULL, syohn bigint NOT NULL, udate int NOT NULL, kosu int NOT NULL, urkei numeric(12) NOT NULL);
-- 在庫移動: kind 移動区分 (1 仕入 7-10 入庫 11-12 出庫 ...), kosu 数量, ukei 上代金額
CREATE TABLE zaiko (tenpo int NOT NULL, syohn bigint NOT NULL, zdate int NOT NULL, kind int NOT NULL, kosu int NOT NULL, ukei numeric(12) NOT NULL);

INSERT INTO systm VALUES (1, 4, 20);
INSERT INTO msg VALUES
 (15, '該当するデータがありません。'),
 (17, '条件に誤りがあります。確認してください。'),
 (20, 'ファイルの書出しに失敗しました。'),
 (21, '処理を中止しました。'),
 (22, 'ＰＤＦファイル名に誤りがあります。(.PDF)'),
 (23, 'ＣＳＶファイル名に誤りがあります。(.CSV)'),
 (26, 'ＣＳＶファイルを書出しています。'),
 (27, 'ＣＳＶファイルを書出しました。'),
 (28, 'ＰＤＦファイルを作成しています。'),
 (29, 'ＰＤＦファイルの出力先を設定しました。'),
 (37, '集計しています。しばらくお待ちください。'),
 (90, '画面定義ファイルが読めません。');
