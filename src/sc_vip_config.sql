CREATE TABLE sc_vip_config (OperatorID TEXT, CurrencyID TEXT);
